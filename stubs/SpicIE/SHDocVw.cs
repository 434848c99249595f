// Stand-in for Internet Explorer's SHDocVw interop, which can't be had here: the browser that IE
// hands a helper object, which raises DocumentComplete for each page or frame it loads, and keeps
// the properties that the window's parts put on it.
using System.Collections.Generic;

namespace SHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object pDisp, ref object URL);

    public class WebBrowser
    {
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public void Navigate(string URL)
        {
            Complete(this, URL);
        }

        /// <summary>
        /// A frame of the loaded page finishes loading: IE raises the event with the frame's own browser.
        /// </summary>
        public void NavigateFrame(string URL)
        {
            Complete(new WebBrowser(), URL);
        }

        private void Complete(object pDisp, string URL)
        {
            object url = URL;
            if (DocumentComplete != null)
            {
                DocumentComplete(pDisp, ref url);
            }
        }

        public void PutProperty(string Property, object vtValue)
        {
            properties[Property] = vtValue;
        }

        public object GetProperty(string Property)
        {
            object value;
            properties.TryGetValue(Property, out value);
            return value;
        }
    }
}
