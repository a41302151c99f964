using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Win32;
using OfficeAddin.Common;
using OfficeHost;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace OfficeAddin.Tests
{
    [Collection("Office")]
    public class StartTests : OfficeTest
    {
        private readonly SiteFixture site;
        private readonly string dll = Path.Combine(Path.GetDirectoryName(typeof(AddinModule).Assembly.Location), "OfficeAddin.dll");

        public StartTests(SiteFixture site)
        {
            this.site = site;
        }

        // Regasm's register writes the add-in's key under each host; unregister removes them.
        [Fact]
        public void RegisterWritesTheKeysOfTheThreeHostsAndUnregisterRemovesThem()
        {
            Program.Register(dll, true);
            foreach (var host in HostForm.Hosts)
            {
                using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\" + host + @"\Addins\OfficeAid.Addin.AddinModule"))
                {
                    Assert.Equal("OfficeAddin", key.GetValue("FriendlyName"));
                    Assert.Equal(3, key.GetValue("LoadBehavior"));
                    Assert.Equal(dll, key.GetValue("CodeBase"));
                }
            }
            Program.Register(dll, false);
            foreach (var host in HostForm.Hosts)
            {
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\" + host + @"\Addins\OfficeAid.Addin.AddinModule"));
            }
        }

        // The host loads the registered add-in: usage log with ClientID, URLs from config.json,
        // the application handed in, the browser window made on ribbon load, the pane shown.
        [Fact]
        public void ExcelLoadsTheRegisteredAddin()
        {
            Program.Register(dll, true);
            site.Site.Requests.Clear();
            var host = new HostForm("Excel");
            host.Show();
            host.LoadRegisteredAddins();
            Program.Register(dll, false);
            var module = AddinModule.CurrentInstance;
            try
            {
                Assert.Contains(site.Site.Requests, r => r.Key == TemplateSite.Site.LogPath && r.Value == CommUtil.Value());
                Assert.Equal(Site + "/pages/HotModuleExcel", ReaderFile.DicUrls["HotModuleExcel"]);
                Assert.Same(host.Application, module.ExcelApp);
                Assert.NotNull(module.showWebBrowser);
                Assert.IsType<ExcelSidebar>(host.Panes.Single());
            }
            finally
            {
                module.showWebBrowser.Dispose();
                host.Dispose();
            }
        }

        // The usage log is sent at every load, more often than the connection limit of two,
        // and a log that can't be sent (offline) doesn't stop the load.
        [Fact]
        public async Task UsageLogIsSentAtEveryLoadAndOfflineToo()
        {
            var log = Task.Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    new DownFile().SendLog(Site + TemplateSite.Site.LogPath);
                }
            });
            Assert.Same(log, await Task.WhenAny(log, Task.Delay(TimeSpan.FromSeconds(10))));
            new DownFile().SendLog("http://127.0.0.1:1/");
        }
    }
}
