/*
 * Mutable locator for a core object that combines a path string, the GUIDs of its project, phase,
 * elevation, insertion, instance and document, several integer type codes, and accessors for its
 * own GUID and its parent's GUID.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
	public interface ICoreObjectPath
	{
		string Path { get; set; }
		Guid ProjectGuid { get; set; }
		Guid PhaseGuid { get; set; }
		Guid ElevationGuid { get; set; }
		Guid InsertionGuid { get; set; }
		Guid ElevationInstanceGuid { get; set; }
		Guid DocumentGuid { get; set; }
		int ParentType { get; set; }
		int OwnType { get; set; }
		int ProjectType { get; set; }
		bool IsPhaseGuidSet { get; set; }
		int ElevationTypeId { get; set; }

		Guid GetOwnGuid();
		Guid GetParentGuid();
	}
}
