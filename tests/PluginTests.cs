/*
 * Runs the plug-in through IEHost.Program and checks the effects in the current user's registry
 * and in the processes it starts. One test opens two windows and expects each button click to
 * start RedButton.exe with that window's page. Another checks that a late frame keeps the page
 * address, and a third checks what registration writes and unregistration removes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using PluginIE;
using SHDocVw;
using SpicIE.Common;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        const string HelperKey = RegistryKeys.HelperObjects + "{" + PluginRedButton.PLUGIN_GUID + "}";
        const string ButtonKey = RegistryKeys.Extensions + "{78310ae3-7471-4a70-a728-4f8c71d95ec6}";

        static readonly Assembly Plugin = typeof(PluginRedButton).Assembly;

        /// <summary>
        /// Reads a process's NUL-separated arguments from /proc as one line; a process that ended
        /// before the read, or a system without /proc, raises an IOException and gives an empty
        /// string.
        /// </summary>
        static string CommandLine(Process process)
        {
            try
            {
                return File.ReadAllText("/proc/" + process.Id + "/cmdline").Replace('\0', ' ');
            }
            catch (IOException)
            {
                return "";
            }
        }

        [Fact]
        public void EachWindowsButtonStartsRedButtonFromThePluginFolderWithThatWindowsPage()
        {
            // Mono's shell execute finds RedButton.exe only in the current directory.
            Environment.CurrentDirectory = Path.GetDirectoryName(Plugin.Location);
            // Processes that were already running are left out, so only RedButton.exe instances
            // started by this test are counted.
            int[] before = Process.GetProcesses().Select(p => p.Id).ToArray();

            // On a broken start the plug-in shows a MessageBox that blocks: the join fails instead.
            Thread ie = new Thread(() => IEHost.Program.Run(Plugin.Location, "http://page.example/a\"b", "http://other.example/")) { IsBackground = true };
            ie.Start();
            Assert.True(ie.Join(30000));

            // A started process shows its own command line only once it has left the fork: wait up to 10 s for both.
            Process[] started;
            // Polls every 100 ms for at most 100 tries, about 10 seconds, and stops early once two
            // are found.
            for (int tries = 0; ; tries++)
            {
                started = Process.GetProcesses().Where(p => !before.Contains(p.Id) && CommandLine(p).Contains("RedButton.exe")).ToArray();
                if (started.Length >= 2 || tries == 100)
                {
                    break;
                }
                Thread.Sleep(100);
            }
            try
            {
                Assert.Equal(2, started.Length);
                // The double quote in the first address reaches the command line encoded as %22.
                Assert.Single(started, p => CommandLine(p).Contains("http://page.example/a%22b"));
                Assert.Single(started, p => CommandLine(p).Contains("http://other.example/"));
            }
            finally
            {
                // Kills the started processes even when an assertion fails.
                foreach (Process process in started)
                {
                    process.Kill();
                }
            }
        }

        [Fact]
        public void AFrameThatFinishesAfterItsPageLeavesThePageAddress()
        {
            PluginRedButton plugin = new PluginRedButton();
            WebBrowser browser = new WebBrowser();
            plugin.SetSite(browser);
            browser.Navigate("http://page.example/");
            // NavigateFrame raises DocumentComplete with a browser other than the one passed to
            // SetSite, as a frame does.
            browser.NavigateFrame("http://frame.example/");

            Assert.Equal("http://page.example/", plugin.Url);
        }

        [Fact]
        public void RegistrationWritesTheHelperAndButtonEntriesAndUnregistrationRemovesThem()
        {
            IEHost.Program.CallRegistration(Plugin, typeof(ComRegisterFunctionAttribute));
            using (RegistryKey button = Registry.CurrentUser.OpenSubKey(ButtonKey))
            {
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(HelperKey));
                Assert.Equal("Red Button", button.GetValue("ButtonText"));
                // The icon must sit beside the plug-in assembly and exist there.
                Assert.Equal(Path.Combine(Path.GetDirectoryName(Plugin.Location), "RedButton32.ico"), button.GetValue("Icon"));
                Assert.True(File.Exists((string)button.GetValue("Icon")));
                // ClsidExtension names the class entry that IEHost.Program uses to create the
                // button.
                using (RegistryKey type = Registry.CurrentUser.OpenSubKey(RegistryKeys.Classes + button.GetValue("ClsidExtension") + @"\InprocServer32"))
                {
                    Assert.Equal("PluginIE.ToolbarButtonRedButton", type.GetValue("Class"));
                }
            }

            IEHost.Program.CallRegistration(Plugin, typeof(ComUnregisterFunctionAttribute));
            Assert.Null(Registry.CurrentUser.OpenSubKey(HelperKey));
            Assert.Null(Registry.CurrentUser.OpenSubKey(ButtonKey));
            // Unregistration also removes the class entry under the plug-in's GUID.
            Assert.Null(Registry.CurrentUser.OpenSubKey(RegistryKeys.Classes + "{" + PluginRedButton.PLUGIN_GUID + "}"));
        }
    }
}
