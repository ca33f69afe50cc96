/*
 * Response that holds ProjectInformationInfoData entries, offering indexed read access typed as
 * ICoreInfoData and a count that tolerates a null list.
 */
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
	[DataContract]
	public class ProjectInformationInfosResponse : BaseResponse
	{
		[DataMember]
		public List<ProjectInformationInfoData> Infos { get; set; }

		/// <summary>
		/// Unlike Count, this indexer does not check for null, so it throws if Infos is null or i
		/// is out of range.
		/// </summary>
		public ICoreInfoData this[int i]
		{
			get { return Infos[i]; }
		}

		/// <summary>
		/// Returns 0 when Infos is null.
		/// </summary>
		public int Count()
		{
			return Infos?.Count ?? 0;
		}
	}
}
