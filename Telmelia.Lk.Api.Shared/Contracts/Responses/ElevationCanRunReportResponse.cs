/*
 * A data-contract subtype of CanExecuteResponse with no added members, used for the report run
 * check.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationCanRunReportResponse : CanExecuteResponse
    {
        public ElevationCanRunReportResponse(){}
    }
}
