namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    ///     Settings for given ground reference data.
    /// </summary>
    [System.Obsolete("This class is deprecated.")]
    public class GdzSettings
    {
    }
}
