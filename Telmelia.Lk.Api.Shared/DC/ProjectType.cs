namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum describe project types are supported by Designer and therefore by the ERP Integration API.
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// This project type is for a regular project.
        /// </summary>
        Project = 0,

        /// <summary>
        /// This project type is for a fabrication lot.
        /// </summary>
        FabricationLot = 1,

        /// <summary>
        /// This project type is for a reseller order.
        /// </summary>
        ResellerOrder = 2
    }
}
