using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt das Ergebnis einer Aktion mit einer Elevation-Liste dar.
    /// </summary>
    internal class ElevationCommentsResult : Result, IElevationCommentsResult
    {
        public IList<IElevationComment> ElevationComments { get; }

        public ElevationCommentsResult(OperationCode operationCode, IList<IElevationComment> elevationComments) : base(operationCode)
        {
            // The list is kept as given, including null; caller and result share the same
            // instance.
            ElevationComments = elevationComments;
        }
    }
}
