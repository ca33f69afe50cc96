/*
 * Empty serializable elevation report result with no data members.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    class ElevationReportResult : IElevationReportResult
    {
      
    }
}
