using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    ///     Settings for 3D of the NavObject.
    /// </summary>
    [System.Obsolete("This class is deprecated.")]
    public class Settings3D
    {
    }
}
