// Stand-in for the SpicIE framework's Host, which can't be had here: the base of a plug-in's browser
// helper object. It keeps the browser that IE hands it, raises OnDocumentComplete for each loaded page,
// and writes the helper's and its buttons' entries into the registry (Mono keeps it in files).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using SHDocVw;
using SpicIE.Common;
using SpicIE.Controls;

namespace SpicIE
{
    public delegate void WebBrowserEvent_DocumentComplete(object pDisp, ref object url);

    public class Host : IObjectWithSite
    {
        public static TraceSource TraceSink = new TraceSource("SpicIE");

        public WebBrowser BrowserRef { get; private set; }

        public event WebBrowserEvent_DocumentComplete OnDocumentComplete;

        public void SetSite(object site)
        {
            BrowserRef = site as WebBrowser;
            if (BrowserRef != null)
            {
                BrowserRef.DocumentComplete += Browser_DocumentComplete;
            }
        }

        private void Browser_DocumentComplete(object pDisp, ref object url)
        {
            if (OnDocumentComplete != null)
            {
                OnDocumentComplete(pDisp, ref url);
            }
        }

        /// <summary>
        /// The folder of the plug-in's assembly, the one that calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetActivePath()
        {
            return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
        }

        public static void RegisterHost(Type type, string guid, string progId)
        {
            RegisterClass(type, "{" + guid + "}", progId);
            Registry.CurrentUser.CreateSubKey(RegistryKeys.HelperObjects + "{" + guid + "}").Close();
        }

        public static void UnregisterHost(Type type, string guid)
        {
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKeys.HelperObjects + "{" + guid + "}", false);
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKeys.Classes + "{" + guid + "}", false);
        }

        public static void RegisterControls(List<IControlBase> controls)
        {
            foreach (ToolbarButton button in controls)
            {
                RegisterClass(button.GetType(), button.ButtonID, button.PluginProgID);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeys.Extensions + button.ButtonID))
                {
                    key.SetValue("ButtonText", button.ButtonText);
                    key.SetValue("MenuText", button.MenuText);
                    key.SetValue("MenuStatusBar", button.MenuStatusBar);
                    key.SetValue("Icon", button.IconPath);
                    key.SetValue("HotIcon", button.HotIconPath);
                    key.SetValue("ClsidExtension", button.AssociatedCLSIDExtension);
                }
            }
        }

        public static void UnregisterControls(List<IControlBase> controls)
        {
            foreach (ToolbarButton button in controls)
            {
                Registry.CurrentUser.DeleteSubKeyTree(RegistryKeys.Extensions + button.ButtonID, false);
                Registry.CurrentUser.DeleteSubKeyTree(RegistryKeys.Classes + button.ButtonID, false);
            }
        }

        // The class entry that regasm /codebase writes, from which IE creates the object.
        private static void RegisterClass(Type type, string clsid, string progId)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeys.Classes + clsid))
            {
                key.SetValue("", progId);
            }
            // Unlike regasm /codebase, which also sets this key's default value to mscoree.dll and
            // writes ThreadingModel and RuntimeVersion, this stub writes only Class, Assembly and
            // CodeBase.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeys.Classes + clsid + @"\InprocServer32"))
            {
                key.SetValue("Class", type.FullName);
                key.SetValue("Assembly", type.Assembly.FullName);
                key.SetValue("CodeBase", type.Assembly.CodeBase);
            }
        }
    }
}
