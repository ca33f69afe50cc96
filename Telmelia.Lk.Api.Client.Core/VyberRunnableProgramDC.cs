/*
 * Read-only views over internal login and project program data, where each property reads through
 * to the wrapped object on every access, so later changes to that object show through.
 */
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core
{
    public class LoginRunnableProgram 
    {
        private readonly LoginRunnableProgramInternal _programInternal;

        /// <summary>
        /// The wrapped object must be non-null, because every getter dereferences it.
        /// </summary>
        public LoginRunnableProgram(LoginRunnableProgramInternal programInternal)
        {
            _programInternal = programInternal;
        }
         
        public string Name { get { return _programInternal.Name; } }
        /// <summary>
        /// The public Id is taken from the internal Typ value.
        /// </summary>
        public int Id { get { return _programInternal.Typ; } }
        public LoginProgramCategoryType Category { get { return _programInternal.Category; } }
    }

    public class ProjectRunnableProgram
    {
        private readonly ProjectRunnableProgramInternal _programInternal;

        public ProjectRunnableProgram(ProjectRunnableProgramInternal programInternal)
        {
            _programInternal = programInternal;
        }
         
        public string Name { get { return _programInternal.Name; } }
        public int Id { get { return _programInternal.Typ; } }
        /// <summary>
        /// The project view adds CategoryName alongside the category value.
        /// </summary>
        public ProgramCategoryType Category { get { return _programInternal.Category; } }
        public string CategoryName { get { return _programInternal.CategoryName; } }
    }
}
