/*
 * Elevation edit mode, identified by an integer id and a name and grouped under a category.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface IElevationEditMode
   {
      int Id { get; }

      string Name { get; }

      IElevationEditModeCategory Category { get; }
   }
}
