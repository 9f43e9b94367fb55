// Stand-in for CefSharp.WinForms.ChromiumWebBrowser, the Chromium browser engine, which no package
// registry here serves. It is a plain Control that renders nothing: it keeps the address last
// loaded, which the map copy buttons read back.
using System.Windows.Forms;

namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; }

        void Load(string url);
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public bool ActivateBrowserOnCreation { get; set; }

        public string Address { get; private set; }

        public void Load(string url)
        {
            Address = url;
        }
    }
}
