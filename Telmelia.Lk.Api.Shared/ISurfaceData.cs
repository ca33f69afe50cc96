/*
 * Named surface with separate inside and outside colors, both given as strings.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface ISurfaceData
   {
      string Name { get; }

      string ColorInside { get; }

      string ColorOutside { get; }
   }
}
