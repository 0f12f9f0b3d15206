/*
 * Checks that WebLoad opens its page in the web view, and XcodeSDK keeps data and resolves hosts,
 * only on the platform that each test first sets through Application.platform.
 */
using UnityEngine;
using Xunit;

// One class, as Application.platform is global: no test runs in parallel.
public class Tests
{
    [Fact]
    public void LoadOpensThePageOnlyOnAPhone()
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        GameObject gameObject = new GameObject();
        WebViewBehavior webView = gameObject.AddComponent<WebViewBehavior>();
        WebLoad webLoad = gameObject.AddComponent<WebLoad>();
        webLoad.Load("http://portal.example/other");
        Assert.Equal("http://portal.example/other", webLoad.URL);
        Assert.Null(webView.url);
        Assert.Null(webView.margins);

        Application.platform = RuntimePlatform.Android;
        webLoad.rect = new Vector4(0.1f, 0.1f, 0.8f, 0.5f);
        webLoad.Load("http://portal.example/news");
        Assert.Equal("http://portal.example/news", webView.url);
        // The rect is scaled by the stub's 1080x1920 screen: 0.1*1080=108, 0.1*1920=192,
        // 0.8*1080=864, 0.5*1920=960.
        Assert.Equal(new[] { 108, 192, 864, 960 }, webView.margins);
        Assert.True(webView.visible);
        Assert.IsType<WebViewCallback>(webView.callback);
    }

    [Fact]
    public void UserDataIsKeptOnlyOnIPhone()
    {
        XcodeSDK sdk = new XcodeSDK();
        Application.platform = RuntimePlatform.IPhonePlayer;
        sdk.SaveData("user=1");
        Assert.Equal("user=1", sdk.GetData());
        sdk.DeletData();
        Assert.Equal("", sdk.GetData());

        sdk.SaveData("user=2");
        Application.platform = RuntimePlatform.Android;
        // Data saved on iPhone reads back empty once the platform changes, so GetData checks the
        // platform on each call.
        Assert.Equal("", sdk.GetData());
    }

    [Fact]
    public void DevicesInfoAndHTTPDNSReachTheIOSSide()
    {
        XcodeSDK sdk = new XcodeSDK();
        Application.platform = RuntimePlatform.IPhonePlayer;
        Assert.NotEmpty(sdk.GetDevicesInfo());
        Assert.Equal("127.0.0.1", sdk.GetIpByHTTPDNSAsync("localhost"));
        sdk.SetHTTPDNSHostFilter("", "blocked.example,localhost");
        // localhost now appears in the comma-separated filter, so it resolves to an empty string.
        Assert.Equal("", sdk.GetIpByHTTPDNSAsync("localhost"));
    }
}
