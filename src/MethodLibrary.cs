/*
 * Wraps Application.platform, so each call reads the platform's current value.
 */
using UnityEngine;

public class MethodLibrary
{
    public static RuntimePlatform GetPlaform()
    {
        return Application.platform;
    }
}
