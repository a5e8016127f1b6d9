/// <summary>
/// Sends messages to Unity's console at info, warning or error level, all gated by one shared
/// static switch. When LogEnable is true, a null object logs "null", a string with arguments is
/// formatted, and anything else logs its ToString result.
/// </summary>
public static class Debugger
{
    /// <summary>
    /// Public and mutable, so any caller can silence all three methods at once; it starts enabled.
    /// </summary>
    public static bool LogEnable = true;

    public static void Log(object obj, params object[] args)
    {
        if (LogEnable)
        {
            if (obj == null)
            {
                UnityEngine.Debug.Log("null");
            }
            else if (obj is string && args != null && args.Length > 0)
            {
                // Only a string with at least one argument is formatted, so Log("hp {0}", 5)
                // prints "hp 5" while Log("{0}") prints the braces as written.
                UnityEngine.Debug.Log(string.Format(obj as string, args));
            }
            else
            {
                UnityEngine.Debug.Log(obj.ToString());
            }
        }
    }

    public static void LogWarning(object obj, params object[] args)
    {
        if (LogEnable)
        {
            if (obj == null)
            {
                UnityEngine.Debug.LogWarning("null");
            }
            else if (obj is string && args != null && args.Length > 0)
            {
                UnityEngine.Debug.LogWarning(string.Format(obj as string, args));
            }
            else
            {
                UnityEngine.Debug.LogWarning(obj.ToString());
            }
        }
    }

    /// <summary>
    /// Same branching as Log and LogWarning; only the Unity severity differs.
    /// </summary>
    public static void LogError(object obj, params object[] args)
    {
        if (LogEnable)
        {
            if (obj == null)
            {
                UnityEngine.Debug.LogError("null");
            }
            else if (obj is string && args != null && args.Length > 0)
            {
                UnityEngine.Debug.LogError(string.Format(obj as string, args));
            }
            else
            {
                UnityEngine.Debug.LogError(obj.ToString());
            }
        }
    }
}
