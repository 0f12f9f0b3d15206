/*
 * Runs WebLoad and then XcodeSDK on the platform named by args[0], printing what each leaves
 * behind. The XcodeSDK part runs only with at least five arguments, because it reads args[2] to
 * args[4].
 */
using System;
using UnityEngine;

// Enum.Parse throws if args[0] is not a RuntimePlatform name.
Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
GameObject gameObject = new GameObject();
WebViewBehavior webView = gameObject.AddComponent<WebViewBehavior>();
WebLoad webLoad = gameObject.AddComponent<WebLoad>();
webLoad.rect = new Vector4(0.1f, 0.1f, 0.8f, 0.8f);
webLoad.Load(args[1]);
Console.WriteLine("WebLoad.URL: " + webLoad.URL);
// margins stays null when WebLoad never opened the page, as on WindowsEditor in the tests, hence
// the empty fallback.
Console.WriteLine("web view: url " + webView.url + ", margins " + string.Join(", ", webView.margins ?? new int[0]) + ", visible " + webView.visible);
if (args.Length < 5)
{
    return;
}

XcodeSDK sdk = XcodeSDK.Instance = new XcodeSDK();
sdk.Init("Example");
sdk.TestButton();
sdk.SaveData(args[2]);
Console.WriteLine("GetData: " + sdk.GetData());
sdk.DeletData();
Console.WriteLine("after DeletData: " + sdk.GetData());
sdk.GetDevicesInfo();
if (Application.platform == RuntimePlatform.IPhonePlayer)
{
    sdk.SetHTTPDNSHostFilter("", args[4]);
    Console.WriteLine("GetIpByHTTPDNSAsync: " + sdk.GetIpByHTTPDNSAsync(args[3]));
}
