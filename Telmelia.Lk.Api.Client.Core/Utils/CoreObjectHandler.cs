/*
 * Asks a core object that has children to refresh one child and returns that child's refreshed
 * info, or default when the object has no children.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class CoreObjectHandler
    {
        public static T RefreshChild<T>(ICoreObject coreObject, ICoreInfo coreInfo)
        {
            if (!(coreObject is ICoreObjectWithChildren coreObjectWithChildren))
            {
                return default(T);
            }

            // Casting through object allows conversion to any T; a T that does not match the
            // info's runtime type throws InvalidCastException.
            return (T) (object) coreObjectWithChildren.RefreshChild(coreInfo).CoreInfo;
        }
    }
}
