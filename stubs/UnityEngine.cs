// Stand-in for Unity's UnityEngine, which does not run here: only what SceneManagetScript calls.
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    static readonly List<Object> created = new();
    public Object() { created.Add(this); }
    /// <summary>
    /// Returns the first T ever constructed, inactive or not, unlike Unity, which skips inactive
    /// objects.
    /// </summary>
    public static T FindObjectOfType<T>() where T : Object => (T)created.Find(o => o is T);
}

public class MonoBehaviour : Object { }

public class GameObject : Object
{
    public Transform transform = new();
    public bool activeInHierarchy { get; private set; } = true;
    public void SetActive(bool value) { activeInHierarchy = value; }
}

public class Transform { public Vector3 position; public Quaternion rotation; }
public struct Vector3 { public float x, y, z; }
public struct Quaternion { public float x, y, z, w; }

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int value) ? value : defaultValue;
    public static void SetInt(string key, int value) { ints[key] = value; }
}
