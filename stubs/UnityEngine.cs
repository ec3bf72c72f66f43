// Plain stand-in for the Unity engine, which is not rebuilt: only the members this project calls, and a frame loop a host advances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Sprite { }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal float due;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class MonoBehaviour
    {
        static List<Coroutine> running = new List<Coroutine>();
        public static float time { get; private set; }

        // One frame: the clock moves on and each coroutine that is due resumes.
        public static void Frame(float seconds)
        {
            time += seconds;
            foreach (var c in running.ToArray())
                if (running.Contains(c) && c.due <= time) Resume(c);
        }

        public static void Reset()
        {
            running.Clear();
            time = 0;
        }

        static void Resume(Coroutine c)
        {
            if (!c.routine.MoveNext()) running.Remove(c);
            else c.due = time + (c.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { routine = routine };
            running.Add(c);
            Resume(c);
            return c;
        }

        public void StopCoroutine(Coroutine c) { running.Remove(c); }

        /// <summary>
        /// Unity logs an error when no method of that name exists; this stub looks only on this
        /// object and throws on a missing method.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction listeners;
        public void AddListener(UnityAction call) { listeners += call; }
        public void Invoke() { listeners?.Invoke(); }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build index of the scene loaded last; -1 while none is.
        public static int loadedScene = -1;

        /// <summary>
        /// Records the index within the call, while Unity's LoadScene finishes loading only on the
        /// next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            loadedScene = sceneBuildIndex;
            Debug.Log("Scene " + sceneBuildIndex + " loaded");
        }
    }
}
