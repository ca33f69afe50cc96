/*
 * Tests whether an object's runtime type can be assigned to TTarget; a null instance throws at
 * GetType.
 */
using System.Reflection;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class ObjectExtensions
    {
        public static bool IsAssignableTo<TTarget>(this object instance)
        {
            var typeInfo = instance.GetType().GetTypeInfo();
            return typeof(TTarget).GetTypeInfo().IsAssignableFrom(typeInfo);
        }
    }
}
