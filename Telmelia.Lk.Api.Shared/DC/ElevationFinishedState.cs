using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum summarizes values of optional ELEVATION_FINISHED_STATE attribute that can be applied to LK_DESIGNER_CATALOGUE root element.
    /// Designer valid catalogue xml file has to be correct and failure of its validation means that it is not possible to process it any further.
    /// Because of that only serial number and version number requirement is supported for message exchange between NV-Designer and ERP system
    /// that should be written to such file in case of problems detected.
    /// </summary>
    [DataContract]
    public enum ElevationFinishedState : byte
    {
        /// <summary>
        /// Default internal Invalid state for ElevationFinishedState. Value will not be exported to the XML.
        /// </summary>
        [EnumMember]
        Invalid = 0,

        /// <summary>
        /// The elevation from the elevation catalogue is valid and will be imported to the project catalogue.
        /// </summary>
        [EnumMember]
        Valid = 1,

        /// <summary>
        /// The elevation from the elevation catalogue is not yet finished.
        /// </summary>
        [EnumMember]
        Unfinished = 2,

        /// <summary>
        /// The elevation is on the desk of the designer, no browsing or modifications possible. Wait till current elevation is finished.
        /// </summary>
        [EnumMember]
        BeingCreated = 3,

        /// <summary>
        /// The elevation from the elevation catalogue is empty or the elevation catalogue is broken.
        /// </summary>
        [EnumMember]
        EmptyCreated = 4
    }
}
