/*
 * Gives L as a short alias for looking up a localized string by key.
 */
using UnityEngine;

public static class LocalizerUtility
{
    public static string L(string key)
    {
        return Localization.Get(key);
    }
}
