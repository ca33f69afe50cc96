using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.Exceptions;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ReportResult
    {
        public string ExportFilePath { get; set; }
    }
}
