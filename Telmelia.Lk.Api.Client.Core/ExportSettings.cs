using System.Collections.Generic;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    ///     Settings for object export.
    /// </summary>
    [System.Obsolete("This class is deprecated.")]
    public class ExportSettings
    {
        /// <summary>
        ///     Export type.
        /// </summary>
        public ExportType ExportType { get; set; }

        /// <summary>
        ///     Export format.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        ///     Export parameters.
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }
    }
}
