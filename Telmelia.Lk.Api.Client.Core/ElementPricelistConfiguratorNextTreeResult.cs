using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Result of navigating to the next tree item in the element pricelist configurator.
    /// </summary>
    public class ElementPricelistConfiguratorNextTreeResult
    {
        /// <summary>
        /// The result of the navigation to the next tree item.
        /// </summary>
        public ElementPricelistConfiguratorGotoTreeEnum NextResult { get; set; }

        /// <summary>
        /// A list of hints to the client side.
        /// </summary>
        public List<string> Hints { get; set; }

        /// <summary>
        /// A list of warnings to the client side.
        /// </summary>
        public List<string> Warnings { get; set; }

        /// <summary>
        /// A list of errors to the client side.
        /// </summary>
        public List<string> Errors { get; set; }
    }
}
