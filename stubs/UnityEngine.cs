// Stand-in for the Unity engine: only the members the scripts call. Scenes are build indexes, prefs
// live in memory, and a scene load sends OnLevelWasLoaded to every live script as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal static List<MonoBehaviour> live = new List<MonoBehaviour>();

        public MonoBehaviour()
        {
            live.Add(this);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Prefs last only as long as the process, unlike Unity, which saves them to disk.
        /// </summary>
        private static Dictionary<string, int> ints = new Dictionary<string, int>();

        // A missing key reads as 0.
        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Application
    {
        public static bool hasQuit;

        public static void Quit()
        {
            Console.WriteLine("Application quit");
            hasQuit = true;
        }
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        private static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        /// <summary>
        /// This stub switches scenes and notifies scripts before returning and destroys no script,
        /// unlike Unity, which loads the scene on the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            active.buildIndex = sceneBuildIndex;
            Console.WriteLine("Scene " + sceneBuildIndex + " loaded");
            foreach (MonoBehaviour script in MonoBehaviour.live)
            {
                MethodInfo method = script.GetType().GetMethod("OnLevelWasLoaded", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(script, new object[] { sceneBuildIndex });
                }
            }
        }
    }
}
