// Stand-in for Internet Explorer, the plug-in's host, which doesn't run here. It does IE's part and no
// more: registers the plug-in as regasm does, opens a window for each page given on its command line,
// creates its helper objects from what was registered, hands them the window's browser and loads the
// page; then, in each window, creates the toolbar buttons, hands them the browser and clicks them.
// Usage: IEHost.exe PLUGIN.dll URL [URL...]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using SHDocVw;
using SpicIE.Common;

namespace IEHost
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Run(args[0], args.Skip(1).ToArray());
        }

        public static void Run(string plugin, params string[] urls)
        {
            CallRegistration(Assembly.LoadFrom(plugin), typeof(ComRegisterFunctionAttribute));
            List<WebBrowser> windows = new List<WebBrowser>();
            foreach (string url in urls)
            {
                WebBrowser browser = new WebBrowser();
                foreach (string clsid in SubKeys(RegistryKeys.HelperObjects))
                {
                    ((IObjectWithSite)Create(clsid)).SetSite(browser);
                }
                browser.Navigate(url);
                windows.Add(browser);
            }
            foreach (WebBrowser browser in windows)
            {
                foreach (string button in SubKeys(RegistryKeys.Extensions))
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeys.Extensions + button))
                    {
                        object command = Create((string)key.GetValue("ClsidExtension"));
                        ((IObjectWithSite)command).SetSite(browser);
                        ((IOleCommandTarget)command).Exec(0);
                    }
                }
            }
        }

        /// <summary>
        /// Calls the plug-in's [ComRegisterFunction] or [ComUnregisterFunction] methods with their type, as regasm does.
        /// </summary>
        public static void CallRegistration(Assembly plugin, Type attribute)
        {
            foreach (Type type in plugin.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (method.IsDefined(attribute, false))
                    {
                        method.Invoke(null, new object[] { type });
                    }
                }
            }
        }

        private static string[] SubKeys(string path)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                return key.GetSubKeyNames();
            }
        }

        private static object Create(string clsid)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeys.Classes + clsid + @"\InprocServer32"))
            {
                Assembly assembly = Assembly.LoadFrom(new Uri((string)key.GetValue("CodeBase")).LocalPath);
                return Activator.CreateInstance(assembly.GetType((string)key.GetValue("Class")));
            }
        }
    }
}
