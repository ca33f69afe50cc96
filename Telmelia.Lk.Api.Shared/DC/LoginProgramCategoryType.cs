namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum summarizes all the categories supported by the NV-Designer Web service oriented architecture (SOA).
    /// </summary>
    public enum LoginProgramCategoryType : byte
    {
        /// <summary>
        /// The category type where are all the programs including CAD (NV-Designer). It's be used for (A4, Elevation, Edit and View).
        /// </summary>
        Programs = 0,

        /// <summary>
        /// The category type where are the settings programs (User manager).
        /// </summary>
        Settings = 1,

        /// <summary>
        /// The category type which represent the system database where are the Cnc database and setting of project dialiog.
        /// </summary>
        SystemDatabase = 2,

        /// <summary>
        /// The category type which represent the user database where are the Enumaration type and the Designer manager.
        /// </summary>
        UserDatabase = 3,

        /// <summary>
        /// The category type which represent the VCS.
        /// </summary>
        Vcs = 4,

        /// <summary>
        /// The category type which represent the Service programs.
        /// </summary>
        Service = 5,

        /// <summary>
        /// This is the highest value. The underlying type is byte, so values must stay within 0 to
        /// 255. Numbering differs from ProgramCategoryType (Programs is 0 here but 6 there), so
        /// values are not interchangeable.
        /// </summary>
        Baz = 6
    }
}
