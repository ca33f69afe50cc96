using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    /// <summary>
    /// This enum summarizes all changes that are triggered per source types generically on the database.
    /// </summary>
    [DataContract]
    public enum LkSourceType : byte
    {
        /// <summary>
        /// The individual operation is attached to the system database login scope (user and agent management, graphic resources,...).
        /// </summary>
        [EnumMember]
        LoginScope = 0,

        /// <summary>
        /// The individual operation is attached to the project center folder (and its child).
        /// </summary>
        [EnumMember]
        ProjectCenter = 1,

        /// <summary>
        /// The individual operation is attached to project.
        /// </summary>
        [EnumMember]
        Project = 2,

        /// <summary>
        /// The individual operation is attached to lk project phase.
        /// </summary>
        [EnumMember]
        Phase = 3,

        /// <summary>
        /// The individual operation is attached to lk project elevation.
        /// </summary>
        [EnumMember]
        Elevation = 4,

        /// <summary>
        /// The individual operation is attached to lk project elevation instance.
        /// </summary>
        [EnumMember]
        ElevationInstance = 5,

        /// <summary>
        /// The individual operation is attached to lk project pdf.
        /// </summary>
        [EnumMember]
        Document = 6
    }
}
