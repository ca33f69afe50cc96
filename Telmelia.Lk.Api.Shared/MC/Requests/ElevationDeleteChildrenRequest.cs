/*
 * Adds a public List<Guid> field named Children to BaseMethodRequest.
 */
using System;
using System.Collections.Generic;
namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ElevationDeleteChildrenRequest : BaseMethodRequest
    {
        public List<Guid> Children;
    }
}
