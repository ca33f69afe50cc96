using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Possible statuses of a fabrication lot.
    /// </summary>
    [DataContract]
    public enum FabricationLotStatus : byte
    {
        /// <summary>
        /// Not supported status.
        /// (role R_ProjectDialog_FabricationLotsImProject = TRUE and someone used it ...).
        /// </summary>
        [EnumMember]
        NotSupported = 0,

        /// <summary>
        /// Fabrication lot is in planning state.
        /// </summary>
        [EnumMember]
        Planning = 1,

        /// <summary>
        /// Fabrication lot is in production state.
        /// </summary>
        [EnumMember]
        Production = 2,

        /// <summary>
        /// Fabrication lot is in completed state.
        /// </summary>
        [EnumMember]
        Completed = 3,
    }
}
