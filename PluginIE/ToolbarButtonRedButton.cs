using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using PluginIE;
using SpicIE.Controls;

namespace PluginIE
{
/// <summary>
/// Toolbar button that starts the companion program with the current page address
/// </summary>
internal class ToolbarButtonRedButton : ToolbarButton
{
    public override string PluginGuid
    {
        get { return "78310ae3-7471-4a70-a728-4f8c71d95ec6"; }
    }
    public override string PluginProgID
    {
        get { return "PluginIE.RedButton.ToolbarOnClickButton"; }
    }

    private CultureInfo culture;
    private ResourceManager rm;

    /// <summary>
    /// Texts are read once with the culture current at construction; a missing resource yields null
    /// text.
    /// </summary>
    public ToolbarButtonRedButton()
        : base()
	{
        culture = CultureInfo.CurrentCulture;
        rm = new ResourceManager("RedButtonPluginIE.Properties.Resources", typeof(PluginRedButton).Assembly);
        ButtonName = rm.GetString("btn_name", culture);
        ButtonText = rm.GetString("btn_text", culture);
        MenuText = rm.GetString("btn_menu_text", culture);
        MenuStatusBar = rm.GetString("btn_status_bar", culture);
        ButtonAppearance = ButtonAppearanceEnum.APPEARANCE_ICON_AND_TEXT;
		// The icon is expected beside the plugin in the active path; hot and normal states share
		// one file.
		HotIconPath = Path.Combine(PluginRedButton.GetActivePath(), "RedButton32.ico");
		IconPath = Path.Combine(PluginRedButton.GetActivePath(), "RedButton32.ico");
		ButtomCustomMenu = ButtonCustomEnum.BUTTON_CUSTOM_MENU;
		AssociatedCLSIDExtension = ButtonID;

		OnButtonCommand += new OLECommand(this.Button_onButtonCommand);
	}

	/// <summary>
	/// Any failure to start, including a missing RedButton.exe in the active path, shows the
	/// localized error instead of throwing into the browser.
	/// </summary>
	private void Button_onButtonCommand(int value)
	{
        try
        {
            // Disposing only frees the handle; the started program keeps running.
            using (Process p = new Process())
            {

                p.StartInfo.WorkingDirectory = PluginRedButton.GetActivePath();
                p.StartInfo.FileName = "RedButton.exe";
                // Quotes the address as one argument; inner quotes become %22 so they cannot end
                // it early, e.g. a"b becomes "a%22b". With no page loaded yet the empty string is
                // passed quoted. The address is that of this button's window, whose plug-in instance
                // is left on its browser.
                PluginRedButton plugin = (PluginRedButton)BrowserRef.GetProperty(PluginRedButton.PLUGIN_PROGID);
                string url = plugin == null ? "" : plugin.Url;
                p.StartInfo.Arguments = url == null ? "" : "\"" + url.Replace("\"", "%22") + "\"";
                p.Start();
            }
        }
        catch (Exception)
        {
            MessageBox.Show(rm.GetString("err_start_program", culture), rm.GetString("btn_name", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
}
