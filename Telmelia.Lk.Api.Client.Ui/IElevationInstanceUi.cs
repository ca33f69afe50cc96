using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Представляет физический документ, связанный с паспортом.
    /// </summary>
    public interface IElevationInstanceUi : IElevationInstance, ICoreObjectWithParent<IElevation>
    {
        /// <summary>
        /// Родительский объект.
        /// </summary>
        new IElevationUi Parent
            { get; }
    }
}
