using System.IO;
using UnityEngine;

/// <summary>
/// Runs the game in a test as the start program does: the scene with Main, frames, taps and keys.
/// The screen (TextMesh texts) is kept in Pantalla; the engine's log is dropped.
/// </summary>
public static class Juego
{
    static StringWriter pantalla;

    public static string Pantalla { get { return pantalla.ToString(); } }

    /// <summary>Starts the game from Main with the device in that language, and runs its first second.</summary>
    public static void Arrancar(SystemLanguage idioma = SystemLanguage.English)
    {
        pantalla = new StringWriter();
        Engine.Screen = pantalla;
        Debug.Output = TextWriter.Null;
        Application.systemLanguage = idioma;
        Program.LoadScene();
        Engine.RunFrames(30);
    }

    /// <summary>A tap on the object at that path (with the script and tag the scene would hold on it), then a second of frames.</summary>
    public static void Tocar(string path, string script = null, string tag = null, int frames = 30)
    {
        Engine.Tap(Program.Scene(path, script, tag));
        Engine.RunFrames(frames);
    }

    /// <summary>Forgets what the screen showed so far.</summary>
    public static void Limpiar() { pantalla.GetStringBuilder().Clear(); }
}
