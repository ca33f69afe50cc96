using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.MbioeWizard.Interfaces
{
    /// <summary>
    /// Configurator visual tree interface
    /// </summary>
    public interface IElementPricelistConfigurator : IDisposable
    {
        /// <summary>
        /// Get currently active visual tree
        /// </summary>
        Stream GetVisualTree();

        /// <summary>
        /// Gets updated visual tree for specified configuration settings
        /// </summary>
        Stream UpdateVisualTree(VisualTreeActionData action);

        /// <summary>
        /// Get previous visual tree depending on settings scope
        /// (if on 1st step of tree, set up top level configuration
        /// and return visual tree for that,
        /// if on n step - set tree to n-1 step and return visual tree
        /// respective of it tree
        /// </summary>
        ElementPricelistConfiguratorGotoTreeEnum PreviousVisualTree();

        /// <summary>
        /// Get next visual tree depending on settings scope
        /// (return visual tree of n + 1 step and set settings scope to it)
        /// </summary>
        ElementPricelistConfiguratorNextTreeResult NextVisualTree();


        /// <summary>
        /// Returns nothing, so a failed save can only surface as an exception.
        /// </summary>
        void Save();

        /// <summary>
        /// Step index in the sense used by PreviousVisualTree and NextVisualTree, which move it
        /// back or forward by one.
        /// </summary>
        int GetCurrentStep();

        /// <summary>
        /// Asynchronous counterpart of the stream getters. The thumbnail is picked by name/value
        /// pairs whose value types this signature leaves open.
        /// </summary>
        Task<Stream> GetThumbnailAsync(Dictionary<string, object> parameters);

        Stream GetPreviewImage(string previewIdentifier);

        List<CalculatedElementPricelistConfiguratorPrice> GetPrices();
    }
}
