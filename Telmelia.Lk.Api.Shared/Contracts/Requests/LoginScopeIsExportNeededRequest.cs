/*
 * Carries one DatabaseExportType value; it is not required, so it keeps its default value when
 * absent.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeIsExportNeededRequest : BaseMethodRequest
	{
		[DataMember]
		public DatabaseExportType DatabaseExportType
		{
			get;
			set;
		}
	}
}
