/*
 * Checks that ContentProvider.GetFileAsync stores a download under the app storage in a folder
 * named by the given id (or by a given folder and file name), and serves those bytes again while
 * the device is offline. Each test first touches DeviceHarness.Folder so the device boots before
 * any call. Ids 7001 to 7004 are unused elsewhere, so each first call has nothing cached.
 */
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace DalleVan.Tests
{
    /// <summary>J11: ContentProvider.GetFileAsync keeps downloads under the content folder and serves them offline.</summary>
    [Collection("Device")]
    public class ContentCacheTests
    {
        [Fact]
        public async Task J11_DownloadIsCachedAndServedOfflineInEachMode()
        {
            // Reading the lazy folder boots the device and points the app's service and content
            // addresses at the fixture.
            _ = DeviceHarness.Folder;
            string url = ServiceFixture.BaseUri + "/files/images/content-1.png";
            var downloaded = await ContentProvider.GetFileAsync(url, 7001, false, false);
            Assert.NotEmpty(downloaded);
            // The id becomes a folder level: files/images/7001/content-1.png.
            Assert.Equal(downloaded, File.ReadAllBytes(Path.Combine(DeviceHarness.AppStorage, "files", "images", "7001", "content-1.png")));
            Assert.Null(await ContentProvider.GetFileAsync(ServiceFixture.BaseUri + "/files/images/missing.png", 7001, false, false));

            // Online(false) also idles the UI loop. The finally block turns the device back on,
            // because later tests in the collection share it.
            DeviceHarness.Online(false);
            try
            {
                Assert.Equal(downloaded, await ContentProvider.GetFileAsync(url, 7001, true, false));
                Assert.Equal(downloaded, await ContentProvider.GetFileAsync(url, 7001, true, true));
                Assert.Equal(downloaded, await ContentProvider.GetFileAsync(url, 7001, false, false));
                // Id 7002 has no cached copy, so offline this mode yields null instead of bytes.
                Assert.Null(await ContentProvider.GetFileAsync(url, 7002, true, true));
            }
            finally
            {
                DeviceHarness.Online(true);
            }
        }

        [Fact]
        public async Task J11_ShorterOverloadsAndANewAssetFolderDownloadWhatIsNotCached()
        {
            _ = DeviceHarness.Folder;
            string url = ServiceFixture.BaseUri + "/files/images/content-2.png";
            Assert.NotEmpty(await ContentProvider.GetFileAsync(url, 7003));
            Assert.NotEmpty(await ContentProvider.GetFileAsync(url, 7004, false));
            // This overload takes a folder and a file name, so the copy lands at
            // new_asset_folder/content-2.png instead of under files/images.
            Assert.NotEmpty(await ContentProvider.GetFileAsync(url, "new_asset_folder", "content-2.png", false, false));
            Assert.True(File.Exists(Path.Combine(DeviceHarness.AppStorage, "new_asset_folder", "content-2.png")));
        }
    }
}
