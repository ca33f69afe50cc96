/*
 * Pairs an operation code, handed to the Result base, with a list of elevation processing statuses
 * exposed through a get-only property.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt das Ergebnis einer Aktion mit der ProcessingStatus-Liste dar.
    /// </summary>
    internal class ElevationProcessingStatusesResult : Result, IElevationProcessingStatusesResult
    {
        public IList<IElevationProcessingStatus> ElevationProcessingStatuses { get; }

        public ElevationProcessingStatusesResult(OperationCode operationCode, IList<IElevationProcessingStatus> elevationProcessingStatuses) : base(operationCode)
        {
            // Stores the given reference as is, with no null check.
            ElevationProcessingStatuses = elevationProcessingStatuses;
        }
    }
}
