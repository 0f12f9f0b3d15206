/*
 * Wraps native iOS functions, statically linked into the player through the "__Internal" import,
 * behind public instance methods. Most wrappers call their native function only on the iPhone
 * player; otherwise they do nothing or return an empty string. The two HTTP DNS methods call
 * native code without a platform check. Init hands the native SDK a callback name.
 */
using UnityEngine;
using System.Runtime.InteropServices;
public class XcodeSDK
{
    /// <summary>
    /// XcodeSDK不要继承MONO否则内存报错
    /// </summary>
    public static XcodeSDK Instance;

    #region Xcode功能
    [DllImport("__Internal")]
    private static extern void SDKInit(string callbackPath);

    [DllImport("__Internal")]
    private static extern void PressTestButton();

    [DllImport("__Internal")]
    private static extern void SaveUserData(string data);

    [DllImport("__Internal")]
    private static extern string GetUserData();
    
    [DllImport("__Internal")]
    private static extern void DeletUserData();

    #endregion

    #region 网络探测
    [DllImport("__Internal")]
    private static extern string GetIOSDevices();
    #endregion

    #region 防劫持
    [DllImport("__Internal")]
    private static extern void SetHTTPDNSHostFilterIOS(string lstPreResolve, string lstDegradation);
    [DllImport("__Internal")]
    private static extern string GetIpByHTTPDNSAsyncIOS(string url);
    #endregion


    /// <summary>
    /// 调用IOS初始化
    /// </summary>
    /// <param name="callback">名字要与物体对应</param>
    public void Init(string callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // The callback name reaches the native side unchanged; on other platforms Init does
            // nothing.
            SDKInit(callback);
        }
    }

    public void TestButton()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            PressTestButton();
        }
    }
    
    public void SaveData(string data)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            SaveUserData(data);
        }
    }

    public void DeletData()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            DeletUserData();
        }
    }

    public string GetData()
    {
        // On any platform other than the iPhone player, the native store is not read and an empty
        // string is returned.
        string name=string.Empty;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
           name = GetUserData();
        }
        return name;
    }

    /// <summary>
    /// 获取首次安装设备信息
    /// </summary>
    /// <returns></returns>
    public string GetDevicesInfo()
    {
        string info = string.Empty;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            info = GetIOSDevices();
        }
        // The result is logged on every platform, including the empty string when not on iPhone.
        UIDebug.Log("GetDevicesInfo==" + info);
        return info;
    }

    /// <summary>
    /// IOS/防劫持SDK
    /// </summary>
    /// <param name="lstPreResolve"></param>
    /// <param name="lstDegradation"></param>
    public void SetHTTPDNSHostFilter(string lstPreResolve, string lstDegradation)
    {
        // No platform check here: the native call runs wherever this is invoked.
        SetHTTPDNSHostFilterIOS(lstPreResolve,lstDegradation);
    }

    /// <summary>
    /// IOS/防劫持SDK
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public string GetIpByHTTPDNSAsync(string url)
    {
        // Returns whatever string the native function gives, with no platform check or
        // empty-string fallback.
        return GetIpByHTTPDNSAsyncIOS(url);
    }
}
