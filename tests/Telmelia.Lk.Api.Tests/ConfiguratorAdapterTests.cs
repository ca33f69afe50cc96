/*
 * Drives an element pricelist configurator through ElementPricelistConfiguratorAdapter, using the
 * service that the shared fixture reaches. The single test opens a new project, phase and
 * elevation, then walks the wizard, reads prices, a preview and a thumbnail, and saves. Disposing
 * the adapter is expected to dispose the configurator it wraps. The saved step is expected to
 * survive reopening the configurator from the elevation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ConfiguratorAdapterTests : IClassFixture<ServiceHostFixture>
    {
        private readonly ServiceHostFixture fixture;

        public ConfiguratorAdapterTests(ServiceHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private static string Read(Stream stream) => new StreamReader(stream).ReadToEnd();

        [Fact]
        public void WizardWalksTheConfiguratorThroughTheAdapter()
        {
            IProject project = PhaseTests.NewProject(this.fixture.LoginScope);
            IPhase phase = project.GetChild(project.CreateChild().CoreInfo).CoreObject;
            IElevation elevation = phase.GetChild(PhaseTests.Create(phase, "W1")).CoreObject;
            // The cast to the concrete ElementPricelistConfigurator is needed because the adapter
            // is built from that type, and because the test later reads its IsDisposed.
            ElementPricelistConfigurator configurator = (ElementPricelistConfigurator)elevation.GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject;
            using (ElementPricelistConfiguratorAdapter adapter = new ElementPricelistConfiguratorAdapter(configurator))
            {
                Assert.Contains("WIDTH=1200", Read(adapter.UpdateVisualTree(new VisualTreeActionData { SenderId = "WIDTH", NewValue = "1200" })));
                adapter.UpdateVisualTree(new VisualTreeActionData { SenderId = "COLOUR", NewValue = "white" });
                // Two moves forward and one back are expected to leave step 1, which
                // GetCurrentStep and the STEP line of the tree then confirm.
                Assert.Equal(ElementPricelistConfiguratorGotoTreeEnum.NoError, adapter.NextVisualTree().NextResult);
                adapter.NextVisualTree();
                Assert.Equal(ElementPricelistConfiguratorGotoTreeEnum.NoError, adapter.PreviousVisualTree());
                Assert.Equal(1, adapter.GetCurrentStep());
                Assert.StartsWith("STEP=1\n", Read(adapter.GetVisualTree()));

                // Only WIDTH yields a price line, and its value is the 1200 set above; COLOUR adds
                // none.
                CalculatedElementPricelistConfiguratorPrice price = adapter.GetPrices().Single();
                Assert.Equal("WIDTH", price.Description);
                Assert.Equal(1200, price.Value);
                Assert.Equal("white", Read(adapter.GetPreviewImage("COLOUR")));
                // The 30-second wait bounds the asynchronous thumbnail call, so a hang fails the
                // test instead of blocking it.
                Task<Stream> thumbnail = adapter.GetThumbnailAsync(new Dictionary<string, object> { { "WIDTH", 64 }, { "HEIGHT", 48 } });
                Assert.True(thumbnail.Wait(TimeSpan.FromSeconds(30)));
                Assert.StartsWith("64x48\n", Read(thumbnail.Result));
                adapter.Save();
            }

            Assert.True(configurator.IsDisposed);
            // A new configurator from the same elevation starts on the saved step 1, which shows
            // that Save stored the position before the adapter was disposed.
            Assert.Equal(1, elevation.GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject.GetCurrentStep().Value);
        }
    }
}
