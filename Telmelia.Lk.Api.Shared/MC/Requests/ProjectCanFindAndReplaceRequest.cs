/*
 * Asks whether find-and-replace can run over the elevations listed in ElevationGuids.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ProjectCanFindAndReplaceRequest : BaseMethodRequest
    {
        public List<Guid> ElevationGuids { get; set; }
    }
}
