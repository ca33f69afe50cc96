namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// This adds only a SettingContainer to ICoreObject. It requires neither Info nor a parent.
    /// </summary>
    public interface ICoreObjectWithParameters : ICoreObject
    {
        /// <summary>
        /// Returns a reference to parameters container of current object. 
        /// </summary>
        /// <remarks>
        /// Use if the object is related to some parameters (PC parameters, IT parameters).
        /// </remarks>
        SettingContainer Settings { get; }
    }
}
