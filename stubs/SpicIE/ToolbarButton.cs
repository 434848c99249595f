// Stand-in for the SpicIE framework's toolbar button, which can't be had here: it holds what
// Host.RegisterControls writes for IE, keeps the browser of the window that IE hands it and raises
// OnButtonCommand when IE sends it its command.
using SHDocVw;
using SpicIE.Common;

namespace SpicIE.Controls
{
    public interface IControlBase
    {
    }

    public delegate void OLECommand(int value);

    public enum ButtonAppearanceEnum
    {
        APPEARANCE_ICON_AND_TEXT
    }

    public enum ButtonCustomEnum
    {
        BUTTON_CUSTOM_MENU
    }

    public abstract class ToolbarButton : IControlBase, IObjectWithSite, IOleCommandTarget
    {
        public abstract string PluginGuid { get; }
        public abstract string PluginProgID { get; }

        public string ButtonName { get; set; }
        public string ButtonText { get; set; }
        public string MenuText { get; set; }
        public string MenuStatusBar { get; set; }
        public ButtonAppearanceEnum ButtonAppearance { get; set; }
        public string HotIconPath { get; set; }
        public string IconPath { get; set; }
        public ButtonCustomEnum ButtomCustomMenu { get; set; }
        public string AssociatedCLSIDExtension { get; set; }

        /// <summary>
        /// The button's class id, as IE's registry writes it.
        /// </summary>
        public string ButtonID
        {
            get { return "{" + PluginGuid + "}"; }
        }

        public WebBrowser BrowserRef { get; private set; }

        public void SetSite(object site)
        {
            BrowserRef = site as WebBrowser;
        }

        public event OLECommand OnButtonCommand;

        public void Exec(int command)
        {
            if (OnButtonCommand != null)
            {
                OnButtonCommand(command);
            }
        }
    }
}
