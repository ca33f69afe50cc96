/*
 * Project-level runnable program: a translated integer enum with a category and a project
 * information type.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface IProjectRunnableProgram : ITranslatedEnum<int>
   {
      IProjectProgramCategory Category { get; }

      IProjectInformationType ProjectInformationType { get; }
   }
}
