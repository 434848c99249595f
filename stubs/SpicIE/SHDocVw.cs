// Stand-in for Internet Explorer's SHDocVw interop, which can't be had here: the browser that IE
// hands a helper object, which raises DocumentComplete for each page it loads.
namespace SHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object pDisp, ref object URL);

    public class WebBrowser
    {
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

        public void Navigate(string URL)
        {
            object url = URL;
            if (DocumentComplete != null)
            {
                DocumentComplete(this, ref url);
            }
        }
    }
}
