using System;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    ///The Data contract for a runnable project with category type
    /// </summary>
    public class ProjectRunnableProgramInternal : CoreInfoInternal
    {
        #region Properties
        //the name of the program
        public String Name { get; set; }
        //the type of the program
        public Int32 Typ { get; set; }
        //category type of the program
        public ProgramCategoryType Category { get; set; }
        //Category name of the program
        public String CategoryName { get; set; }
        #endregion
    }
}
