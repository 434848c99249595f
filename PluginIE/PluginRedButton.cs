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

        public string Url = "";

        public PluginRedButton()
            : base()
        {
            // The constructor stores the newest instance in a static field; each instance handles
            // the loads of its own browser window.
            HostInstance = this;
            OnDocumentComplete += new WebBrowserEvent_DocumentComplete(Plugin_OnDocumentComplete);
        }

        /// <summary>
        /// Keeps the address of the page that this instance's window loaded, and leaves this instance
        /// on its browser, where the window's toolbar button finds it.
        /// </summary>
        void Plugin_OnDocumentComplete(object pDisp, ref object url)
        {
            var mybrowser = BrowserRef;

            // A frame's load also fires this event, with the frame's own browser: only the window's
            // document sets the address.
            if (mybrowser != null && pDisp == mybrowser)
            {
                // The address is cast to string.
                Url = (string)url;
                mybrowser.PutProperty(PLUGIN_PROGID, this);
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
