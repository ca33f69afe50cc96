using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt das Ergebnis einer Aktion mit der EditMode-Liste dar.
    /// </summary>
    internal class ElevationEditModesResult : Result, IElevationEditModesResult
    {
        public IList<IElevationEditMode> ElevationEditModes { get; }

        public ElevationEditModesResult(OperationCode operationCode, IList<IElevationEditMode> elevationEditModes) : base(operationCode)
        {
            // The list is kept as given, including null; caller and result share the same
            // instance.
            ElevationEditModes = elevationEditModes;
        }
    }
}
