/*
 * Data-contract request extending ParameterRequest with a report type, a report category and a
 * list of Guids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
	[DataContract]
	public class ProjectExportReportRequest : ParameterRequest
	{
		[DataMember]
		public int ReportType { get; set; }

		[DataMember]
		public ReportCategoryType ReportCategory { get; set; }

		/// <summary>
		/// Nothing initializes this list, so it stays null unless the caller sets it.
		/// </summary>
		[DataMember]
		public List<System.Guid> Reportables { get; set; }
	}
}
