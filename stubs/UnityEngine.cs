// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that src/SuperShoot.cs calls.
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
    /// <summary>
    /// Does nothing here; Unity removes the object.
    /// </summary>
    public class Object { public static void Destroy(Object obj) { } }
    public class MonoBehaviour : Object { }
    public enum KeyCode { F12 }
    public enum TextureFormat { RGB24 }
    public struct Rect { public Rect(float x, float y, float width, float height) { } }

    public static class Input
    {
        public static string pressedKey;
        public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLower()); }
        public static bool GetKeyDown(string name) { return name == pressedKey; }
    }

    public static class PlayerPrefs
    {
        public static int GetInt(string key, int defaultValue) { return File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : defaultValue; }
        public static void SetInt(string key, int value) { File.WriteAllText(key + ".pref", value.ToString()); }
    }

    public static class Application
    {
        /// <summary>
        /// Writes an all-black 1280x720 PNG at once, where Unity saves the rendered frame at the
        /// end of the frame.
        /// </summary>
        public static void CaptureScreenshot(string filename) { File.WriteAllBytes(filename, new Texture2D(1280, 720, TextureFormat.RGB24, false).EncodeToPNG()); }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }

    public class Camera
    {
        public static Camera main = new Camera();
        public RenderTexture targetTexture;
        /// <summary>
        /// Fills the target with flat gray instead of drawing the scene as Unity does.
        /// </summary>
        public void Render() { System.Array.Fill(targetTexture.pixels, (byte)128); }
    }

    public class Texture2D : Object
    {
        public int width, height;
        public byte[] pixels;
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; pixels = new byte[width * height * 3]; }
        public void ReadPixels(Rect source, int destX, int destY) { RenderTexture.active.pixels.CopyTo(pixels, 0); }

        public byte[] EncodeToPNG()
        {
            MemoryStream stream = new MemoryStream();
            new ImageWriter().WritePng(pixels, width, height, ColorComponents.RedGreenBlue, stream);
            return stream.ToArray();
        }
    }

    public class RenderTexture : Texture2D
    {
        public static RenderTexture active;
        public RenderTexture(int width, int height, int depth) : base(width, height, TextureFormat.RGB24, false) { }
    }
}
