namespace AlneDex.CategorizationSystem.MetaModel.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class CategorizationSystemConfigCacheManagerTests
    {
        private readonly string folder;

        public CategorizationSystemConfigCacheManagerTests()
        {
            this.folder = Directory.CreateTempSubdirectory("categorization-stub-data").FullName;
            Environment.SetEnvironmentVariable("CATEGORIZATION_STUB_DATA", this.folder);
        }

        // Registers the definition under the unique name; writes its file unless withFile is false.
        private void Publish(string uniqueName, bool withFile = true)
        {
            File.AppendAllText(Path.Combine(this.folder, "categorization-systems.txt"), uniqueName + "=" + uniqueName + ".xml\n");
            if (withFile)
            {
                // Swapping every quoted "Products" renames both the UniqueName attribute and the
                // label's Default attribute. Publish("Cached") therefore gives UniqueName="Cached"
                // and Default="Cached", while the unquoted label text stays as it was.
                File.WriteAllText(Path.Combine(this.folder, uniqueName + ".xml"), CategorizationSystemConfigTests.Xml.Replace("\"Products\"", "\"" + uniqueName + "\""));
            }
        }

        [Fact]
        public void Get_FetchesFromServiceAndArchiveThenAnswersFromCache()
        {
            this.Publish("Cached");
            CategorizationSystemConfigCacheManager cache = CategorizationSystemConfigCacheManager.Instance;

            CategorizationSystemConfig first = cache.Get("Cached");
            // Deleting the file after the first Get means a second Get can succeed only if it is
            // answered from the cache, not from the archive.
            File.Delete(Path.Combine(this.folder, "Cached.xml"));

            Assert.Equal("Cached", first.UniqueName);
            Assert.Equal("FAM", ((CategorizationSimpleItem)first.GetItemByIdentifier("Family")).CategoryTypeRefDataCode);
            // Same instance, not an equal copy: the hit returns the kept object.
            Assert.Same(first, cache.Get("Cached"));
        }

        [Fact]
        public void GetFullInfo_ShowsTheUniqueNameOfEachKeptDefinition()
        {
            this.Publish("Shown");
            // Alias points at Shown.xml. Both keys are kept separately, but both hold a definition
            // whose UniqueName is Shown.
            File.AppendAllText(Path.Combine(this.folder, "categorization-systems.txt"), "Alias=Shown.xml\n");
            CategorizationSystemConfigCacheManager cache = CategorizationSystemConfigCacheManager.Instance;
            cache.Get("Shown");
            cache.Get("Alias");

            var info = cache.GetFullInfo();

            // The info is keyed by the name passed to Get, and its value is "UniqueName: "
            // followed by the definition's own name. That is why Alias shows Shown.
            Assert.Equal("UniqueName: Shown", info["Shown"]);
            Assert.Equal("UniqueName: Shown", info["Alias"]);
        }

        [Fact]
        public void RemoveSingleEntry_MakesTheNextGetFetchAgain()
        {
            this.Publish("Removed");
            CategorizationSystemConfigCacheManager cache = CategorizationSystemConfigCacheManager.Instance;
            CategorizationSystemConfig first = cache.Get("Removed");

            cache.RemoveSingleEntry("Removed");

            Assert.False(cache.GetFullInfo().ContainsKey("Removed"));
            CategorizationSystemConfig second = cache.Get("Removed");
            // The files still exist, so the Get after removal builds a new object from them.
            Assert.NotSame(first, second);
            Assert.Equal("Removed", second.UniqueName);
        }

        [Fact]
        public void Get_ThrowsWhenTheArchiveHasNoFile()
        {
            this.Publish("Missing", withFile: false);

            Exception error = Assert.Throws<Exception>(() => CategorizationSystemConfigCacheManager.Instance.Get("Missing"));

            Assert.Equal("Could not find file with fileid Missing.xml", error.Message);
            // A failed fetch leaves no entry, so a later Get would try the fetch again.
            Assert.False(CategorizationSystemConfigCacheManager.Instance.GetFullInfo().ContainsKey("Missing"));
        }
    }
}
