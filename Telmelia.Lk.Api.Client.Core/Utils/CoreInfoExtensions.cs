/*
 * Converts an info descriptor from any level of the hierarchy into the flat ICoreObjectPath that
 * identifies a core object. The conversion is recursive: each level first builds its parent's
 * path, then fills in its own identifier fields, moves the parent's OwnType into ParentType and
 * sets its own OwnType. Only the project center case creates a new CoreObjectPath. Every deeper
 * level modifies the instance returned for its parent.
 */
using System;
using System.IO;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Utils;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class CoreInfoExtensions
    {
        public static ICoreObjectPath AsCoreObjectPath(this ICoreInfo coreInfo)
        {
            ICoreObjectPath coreObjectPath = null;
            switch (coreInfo)
            {
                // Recursion ends here: the project center's full directory path, which includes
                // its ancestors through GetPath, and its project type start a new path.
                case IProjectCenterInfo projectCenterInfo:
                    coreObjectPath = new CoreObjectPath
                    {
                        Path = projectCenterInfo.GetPath(),
                        ProjectType = projectCenterInfo.Type.Id,
                        OwnType = (byte) CoreObjectType.ProjectCenter
                    };
                    break;
                // Example for a phase under a project: the center case gives OwnType
                // ProjectCenter; the project case then sets ProjectGuid, ParentType ProjectCenter
                // and OwnType Project; the phase case sets PhaseGuid, ParentType Project and
                // OwnType Phase.
                case IBaseProjectInfo projectInfo:
                    coreObjectPath = projectInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ProjectGuid = projectInfo.Guid;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Project;
                    break;

                case IPhaseInfo phaseInfo:
                    coreObjectPath = phaseInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.PhaseGuid = phaseInfo.Guid;
                    // Marks that a phase guid was assigned; no other guid field here gets such a
                    // flag.
                    coreObjectPath.IsPhaseGuidSet = true;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Phase;
                    break;

                // These specific elevation kinds are listed before IElevationInfo because a switch
                // takes the first pattern that fits. For these kinds ElevationGuid holds the main
                // elevation's guid and InsertionGuid holds the object's own guid.
                case IBaseElementElevationInfo baseElementElevationInfo:
                    coreObjectPath = baseElementElevationInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ElevationGuid = baseElementElevationInfo.MainElevationGuid;
                    coreObjectPath.InsertionGuid = baseElementElevationInfo.Guid;
                    coreObjectPath.ElevationTypeId = baseElementElevationInfo.Type.Id;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Elevation;
                    break;

                case IInsertionElevationInfo insertionElevationInfo:
                    coreObjectPath = insertionElevationInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ElevationGuid = insertionElevationInfo.MainElevationGuid;
                    coreObjectPath.InsertionGuid = insertionElevationInfo.Guid;
                    coreObjectPath.ElevationTypeId = insertionElevationInfo.Type.Id;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Elevation;
                    break;

                case ISegmentElevationInfo segmentElevationInfo:
                    coreObjectPath = segmentElevationInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ElevationGuid = segmentElevationInfo.MainElevationGuid;
                    coreObjectPath.InsertionGuid = segmentElevationInfo.Guid;
                    coreObjectPath.ElevationTypeId = segmentElevationInfo.Type.Id;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Elevation;
                    break;

                // A plain elevation puts its own guid in ElevationGuid and leaves InsertionGuid as
                // its parent set it.
                case IElevationInfo elevationInfo:
                    coreObjectPath = elevationInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ElevationGuid = elevationInfo.Guid;
                    coreObjectPath.ElevationTypeId = elevationInfo.Type.Id;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Elevation;
                    break;
                case IElevationInstanceInfo elevationInstance:
                    coreObjectPath = elevationInstance.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.ElevationInstanceGuid = elevationInstance.Guid;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.ElevationInstance;
                    break;
                case IDocumentInfo documentInfo:
                    coreObjectPath = documentInfo.ParentInfo.AsCoreObjectPath();
                    coreObjectPath.DocumentGuid = documentInfo.Guid;
                    coreObjectPath.ParentType = coreObjectPath.OwnType;
                    coreObjectPath.OwnType = (byte) CoreObjectType.Document;
                    break;
                // A null info matches no type pattern, so it ends here like any unlisted info
                // type; a null ParentInfo met during recursion ends here too.
                default:
                    throw new NotSupportedException();
            }

            return coreObjectPath;
        }
    }
}
