/*
 * Loads a URL into a native web view component on the same GameObject and places it on screen, but
 * only when the platform helper reports Android or iPhone. On any other platform it just logs a
 * message.
 */
using UnityEngine;
using UnityEngine.UI;

public class WebLoad : MonoBehaviour {

    /// <summary>
    /// 页面大小屏幕自己比例
    /// 为什么不是 0~1之间
    /// x：跟左边的距离
    /// y：跟上边的距离
    /// z：宽度，不是距离右边宽度
    /// w：高度
    /// </summary>
    public Vector4 rect;

    private WebViewCallback m_callback;

    [TextArea(5, 5)]
    public string URL = "http://www.portal.example";

    public void Load(string url)
    {
        // URL is overwritten on every platform, even when no page is shown.
        URL = url;
        if (MethodLibrary.GetPlaform() == RuntimePlatform.Android||MethodLibrary.GetPlaform()== RuntimePlatform.IPhonePlayer)
        {
            this.m_callback = new WebViewCallback();
            WebViewBehavior wb = this.GetComponent<WebViewBehavior>();
            if (wb != null)
            {
                wb.LoadURL(url);
                // Each rect component is multiplied by the matching screen axis and truncated to
                // int, e.g. rect.x 0.1 with a screen x of 1080 gives 108.
                wb.SetMargins((int)(this.rect.x * ScreenWide.GetScreenWide().x), (int)(this.rect.y * ScreenWide.GetScreenWide().y), (int)(this.rect.z * ScreenWide.GetScreenWide().x), (int)(this.rect.w * ScreenWide.GetScreenWide().y));
                wb.SetVisibility(true);
                wb.setCallback(this.m_callback);
            }
        }
        else
        {
            Debug.Log("请发布到真机预览");
        }
    }
}
