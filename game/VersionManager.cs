/*
 * Copies the version number saved in PlayerPrefs into a static field; AddVersion saves a new
 * value, then rereads it so Version matches.
 */
using System;
using UnityEngine;

public class VersionManager : MonoBehaviour
{

    public static int Version = 0;

    public static void CheckVersion()
    {

        // Without the key, Version keeps its previous value.
        if (PlayerPrefs.HasKey("Terapets2Version"))
        {
            Version = PlayerPrefs.GetInt("Terapets2Version");
            Debug.Log("**************** Existe Version : " + Version);
        }
    }

    public static void AddVersion(int Ver)
    {
        PlayerPrefs.SetInt("Terapets2Version", Ver);
        CheckVersion();
    }
}
