using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

/// <summary>
/// Runs a test body in a fresh load of the game and the stand-in engine, so that every test starts
/// as the app does: static state, scene and PlayerPrefs empty. The body must capture nothing
/// (a static lambda); it is run again, by name, inside the fresh load.
/// </summary>
public static class Sandbox
{
    static readonly string dir = Path.GetDirectoryName(typeof(Sandbox).Assembly.Location);

    public static void Run(Action body)
    {
        if (AssemblyLoadContext.GetLoadContext(typeof(Sandbox).Assembly) is Fresh) { body(); return; }
        var context = new Fresh();
        try
        {
            Type type = context.LoadFromAssemblyPath(Path.Combine(dir, "Tests.dll")).GetType(body.Method.DeclaringType.FullName);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            object target = body.Target == null ? null : type.GetField("<>9", all)?.GetValue(null) ?? Activator.CreateInstance(type);
            try { type.GetMethod(body.Method.Name, all).Invoke(target, null); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
        finally { context.Unload(); }
    }

    class Fresh : AssemblyLoadContext
    {
        public Fresh() : base(isCollectible: true) { }

        protected override Assembly Load(AssemblyName name)
        {
            return name.Name == "Game" || name.Name == "Stubs" || name.Name == "Start" || name.Name == "Tests" ? LoadFromAssemblyPath(Path.Combine(dir, name.Name + ".dll")) : null;
        }
    }
}
