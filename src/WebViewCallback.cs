/*
 * Logs each web view load event through Debug.Log as the event name followed by the page URL.
 */
using Kogarasi.WebView;
using UnityEngine;

public class WebViewCallback : IWebViewCallback
{
    public void onLoadStart(string url)
    {
        Debug.Log("onLoadStart " + url);
    }

    public void onLoadFinish(string url)
    {
        Debug.Log("onLoadFinish " + url);
    }

    public void onLoadFail(string url)
    {
        Debug.Log("onLoadFail " + url);
    }
}
