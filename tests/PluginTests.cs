/*
 * Checks that a plugin type's display-name and description attributes read back their constructor
 * text through ToString, and that calling Initialize then RunPlugin on the plugin updates state
 * that the test can see.
 */
using System.Reflection;
using Xunit;

namespace PluginSettings.Tests
{
    [IPluginDisplayName("Counter")]
    [IPluginDescription("Counts runs")]
    public class Counter : IPlugin
    {
        public void Initialize(object obj)
        {
        }
        public void RunPlugin(object obj)
        {
            // Any argument that is not an int array is silently ignored, so the test passes a
            // one-element array as a shared counter.
            if (obj is int[] runs)
            {
                runs[0]++;
            }
        }
    }

    public class PluginTests
    {
        [Fact]
        public void HostReadsAttributesAndRunsPlugin()
        {
            Assert.Equal("Counter", typeof(Counter).GetCustomAttribute<IPluginDisplayNameAttribute>().ToString());
            Assert.Equal("Counts runs", typeof(Counter).GetCustomAttribute<IPluginDescriptionAttribute>().ToString());
            IPlugin plugin = new Counter();
            int[] runs = new int[1];
            plugin.Initialize(runs);
            plugin.RunPlugin(runs);
            // Initialize does nothing, so exactly one increment comes from RunPlugin.
            Assert.Equal(1, runs[0]);
        }

        [Fact]
        public void NullDescriptionReadsBackAsNull()
        {
            Assert.Null(new IPluginDescriptionAttribute(null).ToString());
        }
    }
}
