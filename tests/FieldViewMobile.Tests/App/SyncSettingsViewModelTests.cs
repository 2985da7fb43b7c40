using Com.Obratra.Fieldview.Model;
using FieldViewMobile.Droid.ViewModels;
using Java.Interop;
using Xunit;

namespace FieldViewMobile.Tests.App
{
    [Collection("Android host")]
    public class SyncSettingsViewModelTests
    {
        public SyncSettingsViewModelTests()
        {
            // The Java library's P2D2 holds the app's context once the app has started.
            JavaHost.StaticState("com/obratra/fieldview/P2D2").Fields["context"] = JavaHost.ToJava(new Android.App.Application());
        }

        private static SyncSettings Settings(string server) =>
            new SyncSettings { ServerAddress = server, DeviceName = "Tab1", DevicePassword = "secret" };

        [Fact]
        public void APresetRegionLocksTheAddressAndACustomAddressUnlocksIt()
        {
            var viewModel = new SyncSettingsViewModel();

            viewModel.LoadSettings(Settings("anz.sync.example"));
            Assert.Equal("anz.sync.example", viewModel.SelectedServer.Address);
            Assert.False(viewModel.ServerAddressEnabled);
            Assert.False(viewModel.ShouldPromptToSave);

            viewModel.LoadSettings(Settings("sync.contoso.example"));
            Assert.Null(viewModel.SelectedServer.Address);
            Assert.True(viewModel.ServerAddressEnabled);

            viewModel.ServerSelectedCommand.Execute(viewModel.ServerList[1]);
            Assert.Equal("uk.sync.example", viewModel.ServerAddress);
            Assert.True(viewModel.ShouldPromptToSave);

            viewModel.DatabaseExists = true;
            Assert.False(viewModel.ServerAddressEnabled);
        }
    }
}
