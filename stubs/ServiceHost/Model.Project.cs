// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the in-memory model of what a
// project holds besides its own properties: its phases (stored in the project's Children), and what ApiService keeps
// per project in a ProjectState (version, tree and report flags, estimation data set, addresses, project information).
// Every GetPhase / GetChild opens the stored object under a new core object id (Model.Open).
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Service.Host
{
    // The parent is the project. A phase made by CreateLink has the linked project's guid and keeps the linked paths.
    internal class PhaseObject : ModelObject
    {
        public PhaseInfoData Data { get; set; }
        public List<Guid> Links { get; } = new List<Guid>();
    }

    internal class ProjectState
    {
        public Guid VersionGuid { get; set; } = Guid.NewGuid();
        public HashSet<Guid> Collapsed { get; } = new HashSet<Guid>();
        public HashSet<Guid> SelectedForReports { get; } = new HashSet<Guid>();
        public string EstimationDataSetId { get; set; }
        public List<AddressObject> Addresses { get; } = new List<AddressObject>();
        public Dictionary<int, List<ProjectInformationInfoData>> Information { get; } = new Dictionary<int, List<ProjectInformationInfoData>>();
        public Dictionary<int, Guid> CalculatedVersions { get; } = new Dictionary<int, Guid>();
    }

    // The parent is the project.
    internal class AddressContainerObject : ModelObject
    {
    }

    // The parent is the project.
    internal class AddressObject : ModelObject
    {
        public AddressInfoData Data { get; set; }
    }

    // The parent is the project.
    internal class ProjectInformationContainerObject : ModelObject
    {
        public int TypeId { get; set; }
    }

    internal class EstimationDataSetContainerObject : ModelObject
    {
    }
}
