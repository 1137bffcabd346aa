// Stand-in for the EncryptedPlayerPrefs plugin: it keeps its values through PlayerPrefs, with no cipher.
using UnityEngine;

public static class EncryptedPlayerPrefs
{
    public static bool HasKey(string key) { return PlayerPrefs.HasKey(key); }
    public static int GetInt(string key, int defaultValue) { return PlayerPrefs.GetInt(key, defaultValue); }
    public static string GetString(string key) { return PlayerPrefs.GetString(key); }
    public static string GetString(string key, string defaultValue) { return PlayerPrefs.GetString(key, defaultValue); }
    public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
    public static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); }
}
