// The start program: does Unity's part and no more. It loads the scene (an object holding the
// game's entry script, Main), runs its frames and passes on the user's input, one command a line:
//   tap <object path> [<script> [<tag>]]   a tap on that object (the script and tag are what the
//                                          scene would hold on it, attached if it has none yet)
//   drag <from path> <to path>             a finger lands on one object and moves onto the other
//                                          the next frame (the adventure's joystick)
//   key <key>                              a key pressed for one frame
//   frames <n>                             n more frames
// tap, drag and key may end with a count of frames to run after them (30 when not given).
// The screen (TextMesh texts) goes to standard output, the engine's log to standard error.
// Options: --prefs <file> (the saved game; a second run continues the first),
//          --language <SystemLanguage> (the device's language; English by default).
using System;
using UnityEngine;

public static class Program
{
    /// <summary>Frames run after each tap, drag or key that gives no count: one second of game time.</summary>
    const int FramesAfterInput = 30;

    public static int Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") PlayerPrefs.UseFile(args[i + 1]);
            else if (args[i] == "--language") Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), args[i + 1], true);
            else { Console.Error.WriteLine("usage: Start [--prefs <file>] [--language <SystemLanguage>] < commands"); return 2; }
        }
        LoadScene();
        Engine.RunFrames(FramesAfterInput);
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            Console.Out.WriteLine("> " + line.Trim());
            int after;
            if (words.Length > 2 && words[0] != "frames" && int.TryParse(words[words.Length - 1], out after)) Array.Resize(ref words, words.Length - 1);
            else after = FramesAfterInput;
            switch (words[0])
            {
                case "tap":
                    if (words.Length < 2) goto default;
                    Engine.Tap(Scene(words[1], words.Length > 2 ? words[2] : null, words.Length > 3 ? words[3] : null));
                    Engine.RunFrames(after);
                    break;
                case "drag":
                    if (words.Length < 3) goto default;
                    Drag(Scene(words[1], null, null), Scene(words[2], null, null));
                    Engine.RunFrames(after);
                    break;
                case "key":
                    if (words.Length < 2) goto default;
                    Engine.Key(words[1]);
                    Engine.RunFrames(after);
                    break;
                case "frames":
                    int n;
                    if (words.Length < 2 || !int.TryParse(words[1], out n)) goto default;
                    Engine.RunFrames(n);
                    break;
                default:
                    Console.Error.WriteLine("unknown command: " + line.Trim());
                    break;
            }
        }
        return 0;
    }

    /// <summary>The scene: the object that holds the entry script. Adding Main runs its Awake; Start runs with the first frame.</summary>
    public static void LoadScene()
    {
        // The team screen, where the code puts its camera (InfoSaliVerFicha): JuegoManager.Equipo_Position is read from it.
        new GameObject("Equipo").transform.position = new Vector3(140.8524f, 0, 0);
        new GameObject("Main").AddComponent<Main>();
    }

    /// <summary>A finger lands on one object and, the next frame, is on the other, then lifts.</summary>
    public static void Drag(GameObject from, GameObject to)
    {
        Engine.Tap(from);
        Engine.RunFrame();
        Engine.Tap(to);
    }

    /// <summary>The object at that path, with the script and tag that the scene would hold on it where it has none yet;
    /// null (a tap on nothing) where the game has removed it.</summary>
    public static GameObject Scene(string path, string script, string tag)
    {
        GameObject target = GameObject.Find(path);
        if (target == null) return null;
        if (script != null && target.GetComponent(script) == null) throw new ArgumentException("no script " + script);
        if (tag != null && target.tag == "Untagged") target.tag = tag;
        return target;
    }
}
