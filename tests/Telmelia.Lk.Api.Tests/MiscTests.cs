/*
 * Covers settings, files, the element pricelist configurator with its Begin/End operations,
 * documents and the search agent, all through the login scope the shared fixture provides. Helpers
 * build a fresh elevation in a new project and phase, and the parameters for a txt document of a
 * given name. Asynchronous operations follow one pattern: a Begin call returns a
 * SynchronizedOperation handle, and the matching End call takes that handle and returns the
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class MiscTests : IClassFixture<ServiceHostFixture>
    {
        private readonly ServiceHostFixture fixture;

        public MiscTests(ServiceHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private static string Read(IStreamResult result) => new StreamReader(result.Stream).ReadToEnd();

        private IElevation NewElevation()
        {
            IProject project = PhaseTests.NewProject(this.fixture.LoginScope);
            IPhase phase = project.GetChild(project.CreateChild().CoreInfo).CoreObject;
            // Each call makes a new project, phase and elevation named W1, so the configurator and
            // document tests never share objects.
            return phase.GetChild(PhaseTests.Create(phase, "W1")).CoreObject;
        }

        /// <summary>
        /// Every document made here is a txt document; only its name changes.
        /// </summary>
        private static Dictionary<string, object> Document(string name) => new Dictionary<string, object> { { "DOCUMENT_NAME", name }, { "DOCUMENT_SUFFIX", "txt" } };

        [Fact]
        public void SettingIsSetAndRead()
        {
            ISettingContainer settings = this.fixture.LoginScope.SettingContainer;
            // UNIT set to mm is expected back both from GetSettingValue and in the full settings
            // list.
            Assert.True(settings.CanSetSettingValue("UNIT", "mm").CanExecute);
            Assert.Equal(OperationCode.Success, settings.SetSettingValue("UNIT", "mm").OperationCode);
            Assert.Equal("mm", settings.GetSettingValue("UNIT").Value);
            Assert.Contains(settings.GetSettings().Settings, setting => setting.Key == "UNIT" && setting.Value == "mm");
        }

        [Fact]
        public void SettingKeyUnknownOrEmptyIsRefused()
        {
            ISettingContainer settings = this.fixture.LoginScope.SettingContainer;
            // An unknown key is refused by the Can... check and throws ApiServiceException when
            // read; an empty key cannot be set.
            Assert.False(settings.CanGetSettingValue("NO_SUCH_SETTING").CanExecute);
            Assert.False(settings.CanSetSettingValue(string.Empty, 1).CanExecute);
            Assert.Throws<ApiServiceException>(() => settings.GetSettingValue("NO_SUCH_SETTING"));
        }

        [Fact]
        public void FileContentIsReadAndWritten()
        {
            // A new random folder under the temp path keeps a.txt apart from other runs.
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(Path.Combine(directory, "a.txt"), "abc");
            IFileHandler fileHandler = this.fixture.LoginScope.FileHandler;
            IFileData file = fileHandler.GetFile(new DirectoryData { Uri = directory }, "a.txt").FileData;
            // Sizes are byte counts: abc is 3 bytes, and after xyzzy is written the returned
            // FileData reports 5.
            Assert.Equal(3UL, file.Size);
            Assert.Equal("abc", Read(fileHandler.GetContent(file)));
            Assert.Equal(5UL, fileHandler.SetContent(file, new MemoryStream(Encoding.UTF8.GetBytes("xyzzy"))).FileData.Size);
            // The FileData obtained before the write is reused here and reads the new content.
            Assert.Equal("xyzzy", Read(fileHandler.GetContent(file)));
        }

        [Fact]
        public void MissingFileIsRefused()
        {
            IFileHandler fileHandler = this.fixture.LoginScope.FileHandler;
            DirectoryData directory = new DirectoryData { Uri = Path.GetTempPath() };
            // A random name under the temp path matches no file, so CanGetFile refuses it and
            // GetFile throws ChildNotFoundException.
            Assert.False(fileHandler.CanGetFile(directory, Guid.NewGuid().ToString()).CanExecute);
            Assert.Throws<ChildNotFoundException>(() => fileHandler.GetFile(directory, Guid.NewGuid().ToString()));
        }
    
    
        [Fact]
        public void ConfiguratorWizardIsWalked()
        {
            IElementPricelistConfigurator configurator = this.NewElevation().GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject;
            // A new configurator cannot go back from the step it starts on.
            Assert.False(configurator.CanPreviousVisualTree().CanExecute);
            Assert.Contains("WIDTH=1200", Read(configurator.UpdateVisualTree("WIDTH", "1200", out string warning)));
            // The first value set for WIDTH gives no warning. Setting WIDTH again gives a warning
            // naming the value it replaces: WIDTH was 1200.
            Assert.Null(warning);
            configurator.UpdateVisualTree("WIDTH", "1250", out warning);
            Assert.Equal("WIDTH was 1200.", warning);
            Assert.Equal(WellKnownVisualTreeGotoStatus.NoError, configurator.NextVisualTree().Status);
            // The synchronous NextVisualTree and the Begin/End pair each move forward, and one
            // Begin/End Previous moves back, leaving step 1.
            configurator.EndNextVisualTree(configurator.BeginNextVisualTree().SynchronizedOperation);
            configurator.EndPreviousVisualTree(configurator.BeginPreviousVisualTree().SynchronizedOperation);
            Assert.Equal(1, configurator.GetCurrentStep().Value);
            // The tree text holds the step and only the latest WIDTH, 1250, because the second
            // update replaced the first.
            Assert.Equal("STEP=1\nWIDTH=1250\n", Read(configurator.EndGetVisualTree(configurator.BeginGetVisualTree().SynchronizedOperation)));
            // An empty sender id is refused.
            Assert.False(configurator.CanUpdateVisualTree(string.Empty, "1").CanExecute);
        }

        [Fact]
        public void ConfiguratorPricesAndImagesFollowItsValues()
        {
            IElementPricelistConfigurator configurator = this.NewElevation().GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject;
            // No prices are available before any value is set.
            Assert.False(configurator.CanGetPrices().CanExecute);
            configurator.UpdateVisualTree("WIDTH", "1250", out string _);
            configurator.UpdateVisualTree("COLOUR", "white", out string _);
            // After WIDTH 1250 and COLOUR white there is exactly one price, and its value is the
            // width; COLOUR adds none.
            Assert.Equal(1250, configurator.EndGetPrices(configurator.BeginGetPrices().SynchronizedOperation).ElementPricelistConfiguratorPrices.Single().Value);
            Assert.False(configurator.CanGetPreviewImage("NO_SUCH_VALUE").CanExecute);
            // The Gdz operation is begun with null parameters, and its handle is ended twice
            // below.
            ISynchronizedOperation gdz = configurator.BeginGetGdz(null).SynchronizedOperation;
            Assert.Contains("COLOUR=white", Read(configurator.EndGetGdz(gdz)));
            // The first EndGetGdz uses up the handle, so a second End on it throws
            // ApiServiceException.
            Assert.Throws<ApiServiceException>(() => configurator.EndGetGdz(gdz));
        }

        [Fact]
        public void SavedConfigurationIsReopenedAndListedAsElementPricelist()
        {
            IElevation elevation = this.NewElevation();
            IElementPricelistConfigurator configurator = elevation.GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject;
            // Save is refused until something has changed.
            Assert.False(configurator.CanSave().CanExecute);
            configurator.UpdateVisualTree("HEIGHT", "2100", out string _);
            configurator.NextVisualTree();
            configurator.EndSave(configurator.BeginSave().SynchronizedOperation);
            // The one step forward taken before saving is why the reopened configurator starts on
            // step 1.
            Assert.Equal(1, elevation.GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject.GetCurrentStep().Value);

            IElementPricelistContainer catalogue = this.fixture.LoginScope.ElementPricelistContainer;
            // Saving also adds an element pricelist entry to the login scope's catalogue, named
            // after the value set: HEIGHT=2100. Its thumbnail text starts with the requested size,
            // 10x20.
            IElementPricelistInfo info = catalogue.ChildrenInfos.Single(x => x.Name == "HEIGHT=2100");
            Assert.StartsWith("10x20\n", Read(catalogue.GetChild(info).CoreObject.GetThumbnail(new Dictionary<string, object> { { "WIDTH", 10 }, { "HEIGHT", 20 } })));
        }

        [Fact]
        public void DocumentIsCreatedReadEditedAndDeleted()
        {
            IDocumentContainer documents = PhaseTests.NewProject(this.fixture.LoginScope).DocumentContainer;
            Assert.True(documents.CanCreateChild(Document("offer"), new MemoryStream(Encoding.UTF8.GetBytes("abc"))).CanExecute);
            IDocumentInfo info = documents.CreateChild(Document("offer"), new MemoryStream(Encoding.UTF8.GetBytes("abc"))).CoreInfo;
            // A second document named offer is refused even without content, because this
            // container already holds that name.
            Assert.False(documents.CanCreateChild(Document("offer")).CanExecute);
            IDocument document = documents.GetChild(info).CoreObject;
            Assert.Equal("abc", Read(document.GetContent(false)));
            document.SetContent(new MemoryStream(Encoding.UTF8.GetBytes("xyz")));
            Assert.Equal("xyz", Read(document.GetContent(false)));
            // Editing DOCUMENT_NAME changes the DisplayName returned at once; an unknown key is
            // refused.
            Assert.Equal("letter", document.Edit("DOCUMENT_NAME", "letter").CoreInfo.DisplayName);
            Assert.False(document.CanEdit("NO_SUCH_KEY", "x").CanExecute);
            // After DeleteChild, the document is gone from ChildrenInfos and GetChild throws
            // ChildNotFoundException.
            Assert.Equal(OperationCode.Success, documents.DeleteChild(info).OperationCode);
            Assert.DoesNotContain(documents.ChildrenInfos, x => x.Guid == info.Guid);
            Assert.Throws<ChildNotFoundException>(() => documents.GetChild(info));
        }

        [Fact]
        public void DocumentIsCopiedMovedAndLinkedBetweenContainers()
        {
            IDocumentContainer source = PhaseTests.NewProject(this.fixture.LoginScope).DocumentContainer;
            IDocumentContainer target = this.NewElevation().DocumentContainer;
            IDocumentInfo info = source.CreateChild(Document("offer"), new MemoryStream(Encoding.UTF8.GetBytes("abc"))).CoreInfo;
            // Copying a document into the container that already holds it is refused; the copy
            // into the elevation's container keeps the content.
            Assert.False(source.CanCopyFrom(info).CanExecute);
            IDocumentInfo copy = target.CopyFrom(info).CoreInfo;
            Assert.Equal("abc", Read(target.GetChild(copy).CoreObject.GetContent(false)));
            // The original is deleted first, and MoveFrom then brings the copy back into source
            // with its Guid unchanged.
            source.DeleteChild(info);
            Assert.Equal(copy.Guid, source.MoveFrom(copy).CoreInfo.Guid);
            // The symbolic link names its source by the copy's Guid in SourceFileName, and its Uri
            // holds that Guid as text.
            IDocumentInfo shortcut = target.CreateSymbolicLink(new Dictionary<string, object> { { WellKnownEditKeys.Document.SourceFileName, copy.Guid.ToString() } }).CoreInfo;
            Assert.Equal(copy.Guid.ToString(), shortcut.Uri);
            // The target now holds only the link, because the copy has moved back to source.
            Assert.Equal(new[] { shortcut.Guid }, target.ChildrenInfos.Select(x => x.Guid));
        }

        [Fact]
        public void OldDocumentWrappersCreateAndDelete()
        {
            IDocumentContainer documents = PhaseTests.NewProject(this.fixture.LoginScope).DocumentContainer;
            Assert.True(documents.CanCreateDocument("memo", "txt", DocumentType.Document).CanExecute);
            // CreateDocument and DeleteDocument take a name, suffix and type directly instead of a
            // parameter dictionary. Once deleted, the document cannot be deleted again.
            IDocumentInfo info = documents.CreateDocument("memo", "txt", DocumentType.Document, null).CoreInfo;
            Assert.True(documents.CanDeleteDocument(info).CanExecute);
            documents.DeleteDocument(info);
            Assert.False(documents.CanDeleteDocument(info).CanExecute);
        }

        [Fact]
        public void FoundProjectsArriveAsSearchResults()
        {
            IProject project = PhaseTests.NewProject(this.fixture.LoginScope);
            ISearchAgent searchAgent = this.fixture.LoginScope.SearchAgent;
            // The project's own name is the query, so the results are expected to include this
            // project.
            ISynchronizedOperation find = searchAgent.BeginFind(new Dictionary<string, object> { { WellKnownParameterKeys.SearchAgent.Query, project.Info.Name } }).SynchronizedOperation;
            Assert.True(searchAgent.CanEndFind(find).CanExecute);
            Assert.Equal(OperationCode.Success, searchAgent.EndFind(find).OperationCode);
            // An operation can be ended only once: CanEndFind turns false after EndFind.
            Assert.False(searchAgent.CanEndFind(find).CanExecute);
            // A request without a query is refused.
            Assert.False(searchAgent.CanBeginFind(new Dictionary<string, object>()).CanExecute);
            // The hits are read as messages from the agent's SynchronizationContainer, and each is
            // cast to ISearchResult to reach the project info.
            Assert.Contains(searchAgent.SynchronizationContainer.TakeMessages().SynchronizedMessages, hit => ((ISearchResult)hit).AsProjectInfo().Guid == project.Info.Guid);
        }
    }
}
