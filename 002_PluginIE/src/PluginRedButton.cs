using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SHDocVw;
using SpicIE;
using SpicIE.Controls;
using SpicIE.Common;

namespace PluginIE
{
/// <summary>
/// Main COM object that runs in IE, implement Host of SpicIE framework
/// </summary>
	[GuidAttribute(PluginRedButton.PLUGIN_GUID)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId(PluginRedButton.PLUGIN_PROGID)]
	[ComVisible(true)]
	public class PluginRedButton : Host
	{
		public const string PLUGIN_GUID = "f98a0a96-41ae-4365-ad46-d21df05ddd6e";
		public const string PLUGIN_PROGID = "PluginIE.RedButton";

		public static Host Host = null;
        public static PluginRedButton HostInstance = null;

        public static string Url = "";

        public PluginRedButton()
            : base()
        {
            // The constructor stores the newest instance in a static field, so the static document
            // handler reads whichever instance was created last.
            HostInstance = this;
            OnDocumentComplete += new WebBrowserEvent_DocumentComplete(Plugin_OnDocumentComplete);
        }

        /// <summary>
        /// Static handler: it keeps one address for all browser instances, so the last page to
        /// finish loading anywhere wins.
        /// </summary>
        static void Plugin_OnDocumentComplete(object pDisp, ref object url)
        {
            var mybrowser = HostInstance.BrowserRef;

            if (mybrowser != null)
            {
                // The address is cast to string; a frame's load also fires this event and
                // overwrites the value.
                Url = (string)url;
            }
        }

		/// <summary>
		/// Builds a fresh control list each call; registration and unregistration must list the
		/// same buttons so both touch the same entries.
		/// </summary>
		internal static List<IControlBase> RunOnceCOMRegistration()
		{
			PluginRedButton.TraceSink.TraceEvent(TraceEventType.Information, 0, "RunOnceRegisterCOMControls");
			
			List<IControlBase> controls = new List<IControlBase>();

            // Add your buttons handlers to comregistration
			controls.Add(new ToolbarButtonRedButton());
			
			return controls;
		}
		
		/// <summary>
		/// Runs at COM registration time, so the host is registered before its buttons.
		/// </summary>
		[ComRegisterFunction]
		internal static void RegisterControls(Type typeToRegister)
		{
			Host.RegisterHost(typeToRegister, PluginRedButton.PLUGIN_GUID, PluginRedButton.PLUGIN_PROGID);
			Host.RegisterControls(PluginRedButton.RunOnceCOMRegistration());
		}
		
		/// <summary>
		/// Unregisters the host first, then the same buttons that registration added.
		/// </summary>
		[ComUnregisterFunction]
		internal static void UnregisterControls(Type typeToRegister)
		{
			Host.UnregisterHost(typeToRegister, PluginRedButton.PLUGIN_GUID);
			Host.UnregisterControls(PluginRedButton.RunOnceCOMRegistration());
			
		}
    }
}
