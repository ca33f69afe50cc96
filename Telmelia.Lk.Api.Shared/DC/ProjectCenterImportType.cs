namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum describe import types that can be performed by the ERP System over the Designer project center database.
    /// </summary>
    public enum ProjectCenterImportType
    {
        /// <summary>
        /// Internal flag used in project prepare method, when the dialog classificator inizialited.
        /// </summary>
        NotSupported = 0,

        /// <summary>
        /// Flag used when is a new customer added.
        /// </summary>
        Project = 1,
    }
}
