// Stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using StbImageWriteSharp;

namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new Transform();
    /// <summary>
    /// Does nothing in this stub, whereas Unity destroys the object at once.
    /// </summary>
    public static void DestroyImmediate(object obj) { }

    // Nothing renders, so the end of the frame has come: the routine runs through.
    public void StartCoroutine(string methodName)
    {
        IEnumerator routine = (IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        while (routine.MoveNext()) { }
    }
}

public class Transform
{
    public Vector3 position, localEulerAngles;
    /// <summary>
    /// Uses only the y angle, unlike Unity, which derives forward from the full rotation.
    /// </summary>
    public Vector3 forward => new Vector3(MathF.Sin(localEulerAngles.y * MathF.PI / 180), 0, MathF.Cos(localEulerAngles.y * MathF.PI / 180));
    // Kept in [0, 360) as Unity reports it.
    public void Rotate(Vector3 eulers) { localEulerAngles.y = ((localEulerAngles.y + eulers.y) % 360 + 360) % 360; }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
}

// Set by the host each frame.
public static class Time { public static float deltaTime; }
public static class Input
{
    public static string[] heldKeys = { };
    public static bool GetKey(string name) => Array.IndexOf(heldKeys, name) >= 0;
}

/// <summary>
/// Fixed values in this stub, whereas Unity reports the current window size.
/// </summary>
public static class Screen { public const int width = 640, height = 480; }
public struct Rect { public Rect(float x, float y, float width, float height) { } }
public enum TextureFormat { RGBA32 }
public class WaitForEndOfFrame { }

public class Texture2D
{
    public int width, height;
    byte[] pixels;
    public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; pixels = new byte[width * height * 4]; }
    // Nothing is rendered: the pixels stay blank.
    public void ReadPixels(Rect source, int destX, int destY) { }
    public void Apply() { }
    public byte[] EncodeToPNG() { MemoryStream stream = new MemoryStream(); new ImageWriter().WritePng(pixels, width, height, ColorComponents.RedGreenBlueAlpha, stream); return stream.ToArray(); }
}
