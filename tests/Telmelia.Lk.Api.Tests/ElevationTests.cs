/*
 * Checks one elevation's edits, instances, outputs, prices, texts and machinings against the
 * service behind the shared fixture. xUnit builds the class anew for each test, so the constructor
 * gives every test its own project, phase and elevation named W1, while the fixture's login scope
 * is shared. Each test pairs a Can... check with the call it guards and then checks the result.
 * Some tests also confirm that a bad argument is refused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ElevationTests : IClassFixture<ServiceHostFixture>
    {
        private readonly IElevation elevation;

        public ElevationTests(ServiceHostFixture fixture)
        {
            IProject project = PhaseTests.NewProject(fixture.LoginScope);
            IPhase phase = project.GetChild(project.CreateChild().CoreInfo).CoreObject;
            // The elevation is opened from the info that PhaseTests.Create returns; its name W1 is
            // what the history and output checks below look for.
            this.elevation = phase.GetChild(PhaseTests.Create(phase, "W1")).CoreObject;
        }

        private static Dictionary<string, object> SizeParameters(int width, int height) => new Dictionary<string, object> { { "WIDTH", width }, { "HEIGHT", height } };

        private static string Read(IStreamResult result) => new StreamReader(result.Stream).ReadToEnd();

        [Fact]
        public void ElevationIsEditedAndItsHistoryKept()
        {
            Assert.True(this.elevation.CanEdit(WellKnownEditKeys.Elevation.Name, "W2").CanExecute);
            // Renaming W1 to W2 is expected to leave exactly one history entry, which holds the
            // old name W1.
            Assert.Equal("W2", this.elevation.Edit(WellKnownEditKeys.Elevation.Name, "W2").CoreInfo.Name);
            Assert.True(this.elevation.CanGetInfoHistory().CanExecute);
            Assert.Equal("W1", this.elevation.GetInfoHistory().CoreInfos.Single().Name);
            // A key the elevation does not know makes CanEdit refuse instead of throwing.
            Assert.False(this.elevation.CanEdit("NO_SUCH_KEY", 1).CanExecute);
            Assert.True(this.elevation.CanGetEditModes().CanExecute);
            Assert.Contains(this.elevation.GetEditModes().ElevationEditModes, x => x.Name == WellKnownEditKeys.Elevation.Name);
        }

        [Fact]
        public void InstancesAreCreatedEditedAndDeleted()
        {
            // A new elevation starts with one instance; creating two more brings both the child
            // list and Info.Amount to 3.
            Assert.Single(this.elevation.ChildrenInfos);
            Assert.True(this.elevation.CanCreateChildren(2).CanExecute);
            IList<IElevationInstanceInfo> created = this.elevation.CreateChildren(2).CoreInfos;
            Assert.Equal(3, this.elevation.Info.Amount);
            IElevationInstance instance = this.elevation.GetChild(created[0]).CoreObject;
            Assert.True(instance.CanEdit(WellKnownEditKeys.ElevationInstance.Description, "left").CanExecute);
            Assert.Equal("left", instance.Edit(WellKnownEditKeys.ElevationInstance.Description, "left").CoreInfo.Description);
            Assert.Equal(3, this.elevation.GetChildren().CoreObjectResults.Count);

            // After a single delete and a batch delete, one instance is left, and a deleted info
            // is no longer found. Editing Amount to 4 is then expected to fill the list back up to
            // four instances, while creating zero instances is refused.
            this.elevation.DeleteChild(created[0]);
            Assert.Equal(2, this.elevation.ChildrenInfos.Count);
            Assert.Throws<ChildNotFoundException>(() => this.elevation.GetChild(created[0]));
            this.elevation.DeleteChildren(new[] { created[1] });
            Assert.Single(this.elevation.GetLivingChildrenInfos().CoreInfos);
            this.elevation.Edit(WellKnownEditKeys.Elevation.Amount, 4);
            Assert.Equal(4, this.elevation.ChildrenInfos.Count);
            Assert.False(this.elevation.CanCreateChildren(0).CanExecute);
        }

        [Fact]
        public void OutputsAreSizedAndNamedFromTheRequest()
        {
            Assert.True(this.elevation.CanGetThumbnail(SizeParameters(40, 30)).CanExecute);
            // WIDTH and HEIGHT set the pixel size of each image, here 40 by 30; the drawing's ENDX
            // bounding value follows its width of 50.
            Assert.Equal(new Size(40, 30), new Bitmap(this.elevation.GetThumbnail(SizeParameters(40, 30)).Stream).Size);
            IDrawingResult drawing = this.elevation.GetDrawing(SizeParameters(50, 20));
            Assert.Equal(new Size(50, 20), new Bitmap(drawing.Stream).Size);
            Assert.Equal(50, drawing.BoundingBox["ENDX"]);
            IElevationInstance instance = this.elevation.GetChild(this.elevation.ChildrenInfos[0]).CoreObject;
            Assert.Equal(new Size(8, 9), new Bitmap(instance.GetDrawing(SizeParameters(8, 9)).Stream).Size);

            // The Gdz, 3D and parts list texts start with their kind and the elevation name W1;
            // Get3D accepts null parameters.
            Assert.StartsWith("GDZ W1", Read(this.elevation.GetGdz(new Dictionary<string, object> { { "FORMAT", "STEP" } })));
            Assert.StartsWith("3D W1", Read(this.elevation.Get3D(null)));
            Assert.StartsWith("PARTS LIST W1", Read(this.elevation.GetPartsList()));
            // A Gdz FORMAT of DOC is refused while STEP above is accepted, and a zero width or a
            // negative height is refused.
            Assert.False(this.elevation.CanGetGdz(new Dictionary<string, object> { { "FORMAT", "DOC" } }).CanExecute);
            Assert.False(this.elevation.CanGetThumbnail(SizeParameters(0, 30)).CanExecute);
            Assert.False(instance.CanGetDrawing(SizeParameters(8, -1)).CanExecute);
        }

        [Fact]
        public void PricesFollowTheAmount()
        {
            Assert.True(this.elevation.CanGetQuotationPrice().CanExecute);
            // Prices come back as strings with two decimals. The quotation price is read with one
            // instance, and the calculation price after a second instance is added.
            Assert.Equal("100.00", this.elevation.GetQuotationPrice().Value);
            this.elevation.CreateChild();
            Assert.True(this.elevation.CanGetCalculationPrice().CanExecute);
            Assert.Equal("160.00", this.elevation.GetCalculationPrice().Value);
        }

        [Fact]
        public void InformationTextsAndCommentsDescribeTheElevation()
        {
            // The user description set here becomes the single quotation text, and the information
            // stream echoes the requested format parameter back.
            this.elevation.Edit(WellKnownEditKeys.Elevation.UserDescription, "Front door");
            Assert.True(this.elevation.CanGetInformation(null).CanExecute);
            Assert.Contains("ELEVATION_INFORMATION_FORMAT=XML", Read(this.elevation.GetInformation(new Dictionary<string, object> { { "ELEVATION_INFORMATION_FORMAT", "XML" } })));
            Assert.True(this.elevation.CanGetQuotationTexts().CanExecute);
            Assert.Equal("Front door", this.elevation.GetQuotationTexts().QuotationTexts.Single().Text);
            Assert.True(this.elevation.CanGetComments().CanExecute);
            // A new elevation starts with no comments.
            Assert.Empty(this.elevation.GetComments().ElevationComments);
        }

        [Fact]
        public void MachiningsAreSet()
        {
            // The version Guid is read first so the test can show that SetMachinings replaces it.
            Guid version = this.elevation.Info.VersionGuid;
            Stream machinings = new MemoryStream(Encoding.UTF8.GetBytes("DRILL"));
            Assert.True(this.elevation.CanSetMachinings(machinings, null).CanExecute);
            Assert.NotEqual(version, this.elevation.SetMachinings(machinings, null).CoreInfo.VersionGuid);
            // MACHININGS=5 and then MACHININGS=4 match the UTF-8 byte lengths of DRILL and MILL.
            Assert.Contains("MACHININGS=5", Read(this.elevation.GetInformation(null)));
            // The overload without arguments is accepted too, while a call that passes two
            // streams, Stream.Null for both, is refused.
            Assert.True(this.elevation.CanSetMachinings().CanExecute);
            this.elevation.SetMachinings(new MemoryStream(Encoding.UTF8.GetBytes("MILL")));
            Assert.Contains("MACHININGS=4", Read(this.elevation.GetInformation(null)));
            Assert.False(this.elevation.CanSetMachinings(Stream.Null, Stream.Null).CanExecute);
        }
    }
}
