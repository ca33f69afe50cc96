/*
 * Deprecated enum of project program categories. Its names and numbers match
 * WellKnownProgramCategories.Project one for one, which keeps the deprecated Category and the
 * CategoryId constants in WellKnownPrograms.Project in agreement. Changing either list alone would
 * break that match.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;
    using System.Runtime.Serialization;

    [Obsolete("This enum is deprecated. Please use WellKnownProgramCategories.Project instead.")]
    [DataContract]
    public enum ProjectProgramCategoryType : byte {
        [EnumMember] Unknown = 0,
        [EnumMember] General = 1,
        [EnumMember] Preferences = 2,
        [EnumMember] CncDatabase = 3,
        [EnumMember] Cnc = 4,
        [EnumMember] ProjectItems = 5,
        [EnumMember] ItemOptions = 6,
        [EnumMember] Service = 7,
        [EnumMember] SmartMeasure = 8,
        [EnumMember] Datasafe = 9,
        [EnumMember] Epd = 10
    }
}
