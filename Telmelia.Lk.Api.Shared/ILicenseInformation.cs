/*
 * License information that consists of a single serial string.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface ILicenseInformation
   {
      string Serial { get; }
   }
}
