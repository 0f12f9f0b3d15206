/*
 * Puts Screen.width into x and Screen.height into y of a new Vector2.
 */
using UnityEngine;

public class ScreenWide
{
    public static Vector2 GetScreenWide()
    {
        return new Vector2(Screen.width, Screen.height);
    }
}
