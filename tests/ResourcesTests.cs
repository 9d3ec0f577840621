/*
 * Checks the image resources with xUnit. The bitmaps and the icon must be 16x16, and the shared
 * ResourceManager must be the same object on each read. A lookup by stored name must return a
 * Bitmap, and a missing name must return null. A culture with no resources of its own must still
 * give images. Resources.Culture is static, so the culture test restores it.
 */
namespace BasicBrowser.Tests {
    using System.Drawing;
    using System.Globalization;
    using BasicBrowser.My.Resources;
    using Xunit;
    
    
    public class ResourcesTests {
        
        /// <summary>
        /// Builds a new array on each call, so the properties are read again under whatever Culture
        /// is current. SourceCodeIcon is left out because it is an Icon.
        /// </summary>
        private static Bitmap[] Bitmaps() {
            return new Bitmap[] {
                Resources._1371833355_go_home, Resources._1387139872_window_new, Resources._1387140136_process_stop,
                Resources._1387146817_tab_new, Resources._1391271803_view_refresh, Resources._1391271889_emblem_unreadable,
                Resources._1391274345_go_next, Resources._1391274420_go_previous, Resources._16x16_bookmark_add,
                Resources._16x16_bookmark_remove, Resources._16x16_quit, Resources.Exit2, Resources.go_right_d,
                Resources.Help, Resources.Info, Resources.SourceCodeIconBitmap };
        }
        
        [Fact]
        public void EveryToolbarAndMenuImageIsABitmap() {
            Assert.All(Bitmaps(), bitmap => Assert.Equal(new Size(16, 16), bitmap.Size));
        }
        
        [Fact]
        public void SourceCodeIconIsAnIcon() {
            Assert.Equal(new Size(16, 16), Resources.SourceCodeIcon.Size);
        }
        
        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            // The stored name has a hyphen and no leading underscore, unlike the property name.
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("1387146817_tab-new"));
            Assert.Null(Resources.ResourceManager.GetObject("nosuch"));
        }
        
        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralImages() {
            Resources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.All(Bitmaps(), Assert.NotNull);
                Assert.NotNull(Resources.SourceCodeIcon);
            } finally {
                // Runs even if an assertion fails, so the static culture does not leak into other
                // tests.
                Resources.Culture = null;
            }
        }
    }
}
