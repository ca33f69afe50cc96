using System;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Uses LoginProgramCategoryType, while ProjectRunnableProgramInternal uses ProgramCategoryType
    /// and adds CategoryName.
    /// </summary>
    public class LoginRunnableProgramInternal : CoreInfoInternal
    {
        #region Properties
        //the name of the program
        public String Name { get; set; }
        //the type of the program
        public Int32 Typ { get; set; }
        //category type of the program
        public LoginProgramCategoryType Category { get; set; }
        #endregion
    }
}
