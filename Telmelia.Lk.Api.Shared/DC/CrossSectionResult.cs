/*
 * Holds cross-section rows, each a dictionary of named untyped values.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.DC
{
    public class CrossSectionResult
    {
        public IList<Dictionary<string, object>> Sections { get; set; }
    }
}
