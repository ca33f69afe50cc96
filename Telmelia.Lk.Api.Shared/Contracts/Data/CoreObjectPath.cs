/*
 * Locates one core object in a project hierarchy by holding one GUID per level, plus type codes
 * for the object and for its parent. GetOwnGuid and GetParentGuid both route through
 * GetGuidFromType, which picks the GUID field that matches a type code. Callers must fill the GUID
 * field that the relevant type code selects.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [Serializable]
    internal class CoreObjectPath : ICoreObjectPath
    {
        [DataMember]
        public string Path { get; set; } = string.Empty;

        [DataMember]
        public int ParentType { get; set; }

        [DataMember]
        public int OwnType { get; set; }

        [DataMember]
        public Guid ProjectGuid { get; set; } = Guid.Empty;

        [DataMember]
        public Guid PhaseGuid { get; set; } = Guid.Empty;

        [DataMember]
        public Guid ElevationGuid { get; set; } = Guid.Empty;

        [DataMember]
        public Guid InsertionGuid { get; set; } = Guid.Empty;

        [DataMember]
        public Guid ElevationInstanceGuid { get; set; } = Guid.Empty;

        [DataMember]
        public Guid DocumentGuid { get; set; } = Guid.Empty;

        [DataMember]
        public int ProjectType { get; set; }

        /// <summary>
        /// Not consulted by the lookup below; a Phase code returns PhaseGuid whatever this flag
        /// holds.
        /// </summary>
        [DataMember]
        public bool IsPhaseGuidSet { get; set; }

        [DataMember]
        public int ElevationTypeId { get; set; }

        /// <summary>
        /// Resolves this object's own GUID from OwnType; for example, OwnType Phase returns
        /// PhaseGuid.
        /// </summary>
        public Guid GetOwnGuid()
        {
            return GetGuidFromType(OwnType);
        }

        /// <summary>
        /// Runs the same lookup keyed by ParentType; for example, a phase path with ParentType
        /// Project returns ProjectGuid.
        /// </summary>
        public Guid GetParentGuid()
        {
            return GetGuidFromType(ParentType);
        }

        /// <summary>
        /// Maps a type code to its GUID field; an unknown code throws ArgumentOutOfRangeException
        /// instead of returning Guid.Empty.
        /// </summary>
        private Guid GetGuidFromType(int coreObjectType)
        {
            switch (coreObjectType)
            {
                case (int)CoreObjectType.Project:
                    return ProjectGuid;

                case (int)CoreObjectType.Phase:
                    return PhaseGuid;

                // Elevations share one type code, so ElevationTypeId decides the field: base
                // elements, insertions and segments use InsertionGuid, and every other elevation
                // type uses ElevationGuid.
                case (int)CoreObjectType.Elevation:

                    switch (ElevationTypeId)
                    {
                        case WellKnownElevationTypes.BaseElement:
                        case WellKnownElevationTypes.Insertion:
                        case WellKnownElevationTypes.Segment:
                            return InsertionGuid;

                        default:
                            return ElevationGuid;
                    }

                case (int)CoreObjectType.ElevationInstance:

                    return ElevationInstanceGuid;

                case (int)CoreObjectType.Document:

                    return DocumentGuid;

                default:
                    throw new ArgumentOutOfRangeException(nameof(coreObjectType), coreObjectType,
                        "Cannot get GUID for this coreObjectType. The value is unknown.");
            }
        }
    }
}
