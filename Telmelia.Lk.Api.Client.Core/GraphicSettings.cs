using System.Collections.Generic;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    ///     Settings for object graphic.
    /// </summary>
    [System.Obsolete("This class is deprecated.")]
    public class GraphicSettings
    {
        /// <summary>
        ///     Graphic format.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        ///     View.
        /// </summary>
        public View View { get; set; }

        /// <summary>
        ///     Graphic parameters.
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; }
    }
}
