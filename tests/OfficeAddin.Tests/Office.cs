/*
 * Shared setup for the add-in tests. A collection fixture runs the template site for every class
 * in the "Office" collection. OfficeTest loads the add-in into host windows, reaches the browser
 * window, takes keys out of the URL dictionary for a while, pumps messages and lists pane tiles.
 * xUnit makes a new test-class instance per test, so OfficeTest.Dispose undoes that test's
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OfficeHost;
using TemplateSite;
using Xunit;

namespace OfficeAddin.Tests
{
    /// <summary>The template site on 127.0.0.1:8765, where the tests' App.config points.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public SiteFixture()
        {
            // The port must match the Site constant in OfficeTest.
            Site = new Site(8765);
            Site.Start();
        }

        public Site Site { get; }

        public void Dispose()
        {
            Site.Stop();
        }
    }

    /// <summary>
    /// Binds the collection name to SiteFixture, so xUnit creates one site for all classes marked
    /// [Collection("Office")] and disposes it after the last one.
    /// </summary>
    [CollectionDefinition("Office")]
    public class OfficeCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>A host window with the add-in loaded as Office loads it; closed after each test.</summary>
    public abstract class OfficeTest : IDisposable
    {
        public const string Site = "http://127.0.0.1:8765";
        /// <summary>
        /// Every host and module made through Load is recorded here so Dispose can close it.
        /// </summary>
        private readonly List<HostForm> hosts = new List<HostForm>();
        private readonly List<AddinModule> modules = new List<AddinModule>();
        /// <summary>
        /// Maps each removed key to its former value for Dispose to restore.
        /// </summary>
        private readonly Dictionary<string, string> removed = new Dictionary<string, string>();

        protected HostForm Load(string hostName)
        {
            var host = new HostForm(hostName);
            hosts.Add(host);
            host.Show();
            // Each host gets its own AddinModule instance.
            var module = new AddinModule();
            modules.Add(module);
            host.LoadAddin(module);
            return host;
        }

        protected static ShowWebBrowser Browser
        {
            // Goes through the static CurrentInstance, not through a module in this test's list.
            get { return AddinModule.CurrentInstance.showWebBrowser; }
        }

        /// <summary>Takes a key out of config.json's dictionary until the test ends.</summary>
        protected void Without(string key)
        {
            // The value is saved before removal so Dispose can put it back.
            removed[key] = ReaderFile.DicUrls[key];
            ReaderFile.DicUrls.Remove(key);
        }

        /// <summary>Pumps the window messages until the condition holds, for two seconds at most.</summary>
        protected static bool Until(Func<bool> condition)
        {
            // Up to 100 rounds of 20 ms, about two seconds plus message handling time.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more after the loop, so the result reflects the final state.
            return condition();
        }

        protected static IEnumerable<Label> Tiles(HostForm host)
        {
            return host.Panes.SelectMany(HostForm.Tiles);
        }

        public void Dispose()
        {
            foreach (var pair in removed)
            {
                ReaderFile.DicUrls[pair.Key] = pair.Value;
            }
            foreach (var module in modules)
            {
                // A module whose browser window was never created has null here.
                module.showWebBrowser?.Dispose();
            }
            foreach (var host in hosts)
            {
                host.Dispose();
            }
        }
    }
}
