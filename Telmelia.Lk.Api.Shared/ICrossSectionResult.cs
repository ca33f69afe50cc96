/*
 * Read-only view of cross-section results: global parameters and per-section key-value maps.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
    public interface ICrossSectionResult
    {
        Dictionary<string, object> Parameters { get; }
        List<Dictionary<string, object>> Sections { get; }
    }
}
