/*
 * Checks the settings store against its file. A first load writes a single Business default, set
 * values survive a reload, an unknown category reads as null, and a broken file raises an error
 * and is kept as it is.
 */
using System.IO;
using System.Xml;
using Xunit;

// The tests share VipPimRingTone.config, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VipPimRingTone.Tests
{
    public class ConfigurationSettingsTests
    {
        // The settings file beside the built assembly, deleted before each test.
        internal static readonly string ConfigPath = Path.Combine(
            Path.GetDirectoryName(typeof(ConfigurationSettings).Assembly.Location), "VipPimRingTone.config");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts as a first run with no
        /// file.
        /// </summary>
        public ConfigurationSettingsTests()
        {
            File.Delete(ConfigPath);
        }

        [Fact]
        public void FirstRunWritesTheBusinessDefault()
        {
            ConfigurationSettings.LoadConfig();

            Assert.True(File.Exists(ConfigPath));
            Assert.Equal(new[] { "Business" }, ConfigurationSettings.VipAppSettings.AllKeys);
            Assert.Equal("\\Windows\\Ring\\r1.mp3", ConfigurationSettings.getValue("Business"));
        }

        [Fact]
        public void SetValueAddsReplacesAndIsReadBack()
        {
            ConfigurationSettings.LoadConfig();
            ConfigurationSettings.setValue("Family", "a&b \"c\" <d>");
            // This key differs from Business only in case, so the count of two shows it replaced
            // that entry instead of adding one.
            ConfigurationSettings.setValue("BUSINESS", "r2.mp3");

            // Reloading shows that both values were written to the file, including the XML special
            // characters.
            ConfigurationSettings.LoadConfig();

            Assert.Equal(2, ConfigurationSettings.VipAppSettings.Count);
            Assert.Equal("a&b \"c\" <d>", ConfigurationSettings.getValue("Family"));
            Assert.Equal("r2.mp3", ConfigurationSettings.getValue("Business"));
        }

        [Fact]
        public void GetValueOfUnknownCategoryIsNull()
        {
            ConfigurationSettings.LoadConfig();

            Assert.Null(ConfigurationSettings.getValue("Nobody"));
        }

        [Fact]
        public void MalformedFileThrowsAndStays()
        {
            File.WriteAllText(ConfigPath, "<configuration><VipAppSettings>");

            Assert.Throws<XmlException>(() => ConfigurationSettings.LoadConfig());
            // The default is not written over a file that fails to parse.
            Assert.Equal("<configuration><VipAppSettings>", File.ReadAllText(ConfigPath));
        }
    }
}
