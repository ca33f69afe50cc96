// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the in-memory model of the
// elevations of a phase and their instances. Each is stored once (ApiService keeps the elevations in their order);
// every GetElevation / GetElevationInstance opens the stored object under a new core object id (Model.Open).
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Service.Host
{
    // The parent is the phase.
    internal class ElevationObject : ModelObject
    {
        public ElevationInfoData Data { get; set; }
        public List<ElevationInstanceObject> Instances { get; } = new List<ElevationInstanceObject>();
        public List<ElevationInfoData> History { get; } = new List<ElevationInfoData>();
        public byte[] Machinings { get; set; } = new byte[0];
    }

    // The parent is the elevation.
    internal class ElevationInstanceObject : ModelObject
    {
        public ElevationInstanceInfoData Data { get; set; }
    }
}
