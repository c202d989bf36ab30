// Stand-in for the Unity engine, not Unity itself: only what the scripts and the start call, so that they run outside Unity.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Unity
{
    extension(Vector3 v)
    {
        public Vector3 normalized => v.Length() > 1e-5f ? Vector3.Normalize(v) : Vector3.Zero;

        public static Vector3 MoveTowards(Vector3 od, Vector3 ciel, float krok) =>
            Vector3.Distance(od, ciel) <= krok ? ciel : od + Vector3.Normalize(ciel - od) * krok;
    }
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public string tag = "Untagged";
    public bool activeSelf = true;
    public Transform transform = new();
    public void SetActive(bool value) => activeSelf = value;
    public bool CompareTag(string t) => tag == t;
    /// <summary>
    /// Gives the object itself if it is a T, unlike Unity, which searches the object's attached
    /// components.
    /// </summary>
    public T GetComponent<T>() => this is T c ? c : default;
}

public class MonoBehaviour : GameObject
{
    internal List<IEnumerator> rutiny = new();
    public GameObject gameObject => this;
    public static void print(object message) => System.Console.WriteLine(message);
    /// <summary>
    /// Only deactivates the object, unlike Unity, which removes it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.SetActive(false);

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) rutiny.Add(routine);
    }

    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            ?.Invoke(this, value == null ? null : [value]);
}

public class Collision2D
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class AudioSource
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Animator
{
    public Dictionary<string, string> prechody = new();
    string stav = "";
    /// <summary>
    /// Does nothing, unlike Unity, which stores the parameter for the controller.
    /// </summary>
    public void SetFloat(string name, float value) { }
    public void SetTrigger(string name) => stav = prechody.GetValueOrDefault(name, name);
    public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new(stav);
}

public record struct AnimatorStateInfo(string stav)
{
    public bool IsName(string name) => name == stav;
}
