// A plain stand-in for the Unity engine, with only the members that the scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Axes {
    extension(ref Vector3 v) {
        public float x { get => v.X; set => v.X = value; }
        public float y { get => v.Y; set => v.Y = value; }
        public float z { get => v.Z; set => v.Z = value; }
    }
}

public enum Color { green }

public static class Mathf {
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    public static float Clamp01(float value) => Clamp(value, 0, 1);
    public static float PingPong(float t, float length) => length - MathF.Abs(t - MathF.Floor(t / (2 * length)) * 2 * length - length);
}

public static class Time {
    public static float time;
}

public static class Input {
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// An unset axis gives 0 here, while Unity throws for an axis that is not defined.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Debug {
    public static void LogError(object message) => Console.Error.WriteLine(message);
}

public static class Gizmos {
    public static Color color;
    public static void DrawWireCube(Vector3 center, Vector3 size) => Console.WriteLine($"{color} wire cube at {center} size {size}");
}

public class Transform {
    public Vector3 position, eulerAngles;
    /// <summary>
    /// Moves along world axes and ignores rotation, unlike Unity, which by default moves along the
    /// object's own axes.
    /// </summary>
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}

public class MonoBehaviour {
    public Transform transform = new();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class Camera : MonoBehaviour {
    public static Camera main;
}
