// Stand-in for the web view plugin's component, a native web view: it keeps what it is told.
using Kogarasi.WebView;
using UnityEngine;

public class WebViewBehavior : MonoBehaviour
{
    public string url;
    public int[] margins;
    public bool visible;
    public IWebViewCallback callback;

    public void LoadURL(string url)
    {
        this.url = url;
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
        margins = new[] { left, top, right, bottom };
    }

    public void SetVisibility(bool visibility)
    {
        visible = visibility;
    }

    public void setCallback(IWebViewCallback callback)
    {
        this.callback = callback;
    }
}

namespace Kogarasi.WebView
{
    public interface IWebViewCallback
    {
        void onLoadStart(string url);
        void onLoadFinish(string url);
        void onLoadFail(string url);
    }
}
