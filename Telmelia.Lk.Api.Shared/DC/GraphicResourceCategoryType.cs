/*
 * Byte-backed enum of eight program categories, General through Settings, numbered 0 to 7.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public enum ProgramCategoryType : byte
    {
        General = 0,

        Preferences = 1,

        CncDatabase = 2,

        Cnc = 3,

        ProjectItems = 4,

        ItemOptions = 5,

        Programs = 6,

        Settings = 7
    }
}
