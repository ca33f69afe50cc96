// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the in-memory model of
// settings, files, the search agent, element pricelists and their configurator, and documents. The handles a client
// holds (containers, configurators, opened documents and pricelists) are ModelObjects; what outlives a handle (the
// settings, the saved configurations and the documents of an object) is kept by ApiService.
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Service.Host
{
    internal class SettingContainerObject : ModelObject
    {
    }

    internal class FileHandlerObject : ModelObject
    {
    }

    internal class SearchAgentObject : ModelObject
    {
    }

    internal class ElementPricelistContainerObject : ModelObject
    {
    }

    // A configuration saved to an elevation; the element pricelist catalogue lists them.
    internal class SavedConfiguration
    {
        public ElementPricelistInfoData Data { get; set; }
        public int Step { get; set; }
        public Dictionary<string, string> Values { get; set; }
    }

    internal class ElementPricelistObject : ModelObject
    {
        public SavedConfiguration Configuration { get; set; }
    }

    // The parent is the elevation the configurator was opened from.
    internal class ConfiguratorObject : ModelObject
    {
        public int Step { get; set; }
        public Dictionary<string, string> Values { get; set; }
    }

    // The parent is the object whose documents it holds.
    internal class DocumentContainerObject : ModelObject
    {
    }

    internal class StoredDocument
    {
        public DocumentInfoData Data { get; set; }
        public byte[] Content { get; set; }
    }

    internal class DocumentObject : ModelObject
    {
        public StoredDocument Document { get; set; }
    }
}
