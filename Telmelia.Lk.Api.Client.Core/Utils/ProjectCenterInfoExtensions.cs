/*
 * Builds a project center's path from its own directory name and those of all its ancestors,
 * outermost first.
 */
using System.IO;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Utils;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class ProjectCenterInfoExtensions
    {
        public static string GetPath(this IProjectCenterInfo projectCenterInfo)
        {
            var path = projectCenterInfo.DirectoryName;
            var tempProjectCenter = projectCenterInfo.ParentInfo;
            while (tempProjectCenter != null)
            {
                // Example: center B under A under Root becomes Combine(Root, Combine(A, B)), which
                // joins Root, A and B; the result is then converted to Unix form.
                path = Path.Combine(tempProjectCenter.DirectoryName, path);
                tempProjectCenter = tempProjectCenter.ParentInfo;
            }

            return PathUtils.ConvertToUnixPath(path);
        }
    }
}
