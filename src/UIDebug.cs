/*
 * Passes the message to Debug.Log unchanged, with no prefix or filtering.
 */
using UnityEngine;

public class UIDebug
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }
}
