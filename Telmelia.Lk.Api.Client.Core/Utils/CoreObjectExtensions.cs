/*
 * Walks the parent chain of core objects: GetParent finds the nearest ancestor of a given type,
 * and GetProjectGuid uses it to find the guid of the project that an object belongs to.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Impl;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class CoreObjectExtensions
    {
        /// <summary>
        /// The walk starts at Parent, so the object itself is never returned. It returns default
        /// when it reaches an ancestor that does not expose a parent.
        /// </summary>
        public static T GetParent<T>(this ICoreObjectWithParent coreObjectWithParent)
            where T : ICoreObject
        {
            if (coreObjectWithParent == null)
            {
                return default(T);
            }

            var parent = coreObjectWithParent.Parent;
            while (parent != null)
            {
                if (parent is T parentFound)
                {
                    return parentFound;
                }

                parent = (parent as ICoreObjectWithParent)?.Parent;
            }

            return default(T);
        }

        /// <summary>
        /// Returns Guid.Empty for null, for an object without a parent link, and when no Project
        /// ancestor exists; a Project returns its own guid.
        /// </summary>
        public static Guid GetProjectGuid(this ICoreObject coreObject)
        {
            if (coreObject == null)
            {
                return Guid.Empty;
            }

            if (coreObject is Project project)
            {
                return project.Info.Guid;
            }

            var coreObjectWithParent = coreObject as ICoreObjectWithParent;
            if (coreObjectWithParent == null)
            {
                return Guid.Empty;
            }

            project = coreObjectWithParent.GetParent<Project>();
            if (project != null)
            {
                return project.Info.Guid;
            }

            return Guid.Empty;
        }
    }
}
