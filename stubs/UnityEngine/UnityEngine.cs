// A plain stand-in for the Unity engine, which is not on these machines and is not rebuilt here.
// It holds only the members that Undying.Achievement, its tests and its example use.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Derives from object here, whereas Unity's derives from UnityEngine.Object.
    /// </summary>
    public class ScriptableObject
    {
    }

    public static class Debug
    {
        // Unity writes to its console; the stand-in writes the message as a line to standard output.
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
    }
}
