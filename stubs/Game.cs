// Stand-in for the game.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public enum CursorMode
    {
        Auto,
        ForceSoftware
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Texture2D
    {
        public string name;
    }

    public static class Cursor
    {
        /// <summary>
        /// A null texture throws here, while Unity restores the default cursor.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Console.WriteLine($"{texture.name} ({hotspot.x},{hotspot.y}) {cursorMode}");
        }
    }
}

namespace Verse
{
    public class StaticConstructorOnStartup : Attribute
    {
    }

    public static class LongEventHandler
    {
        static Action finished;

        public static void ExecuteWhenFinished(Action action)
        {
            finished += action;
        }

        public static void Main()
        {
            foreach (Type type in Array.FindAll(Assembly.LoadFrom("Assemblies/LobCorpCursor.dll").GetTypes(), type => type.IsDefined(typeof(StaticConstructorOnStartup))))
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }
            CustomCursor.Activate();
            finished();
            CustomCursor.Activate();
        }
    }

    public static class ContentFinder<T> where T : Texture2D, new()
    {
        /// <summary>
        /// reportFailure is ignored; RimWorld logs an error for a missing texture when it is true.
        /// </summary>
        public static T Get(string path, bool reportFailure)
        {
            return System.IO.File.Exists($"Textures/{path}.png") ? new T { name = path } : null;
        }
    }

    public static class CustomCursor
    {
        public static void Activate()
        {
            Cursor.SetCursor(new Texture2D { name = "game" }, new Vector2(), CursorMode.Auto);
        }
    }
}
