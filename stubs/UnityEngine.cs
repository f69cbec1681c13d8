// Stands in for the Unity engine: just what the game's scripts call.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public static List<Vector3> Spawned = new List<Vector3>();

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Spawned.Add(position);
            return (Object)original.MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        public void SetActive(bool value) { }
    }

    public class MonoBehaviour : Object
    {
        public static List<IEnumerator> Coroutines = new List<IEnumerator>();

        /// <summary>
        /// Unlike Unity, no frame loop resumes the routine, so callers must drain Coroutines
        /// themselves.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Coroutines.Add(routine);
            }
        }
    }

    public struct Vector3 { public float x; }

    public struct Quaternion { public static Quaternion identity; }

    public static class Time
    {
        public static float time;
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            // Unlike Unity, this only checks that the prefab file exists and returns a blank
            // GameObject.
            return File.Exists("src/Assets/Resources/" + path + ".prefab") ? new GameObject() : null;
        }
    }
}
