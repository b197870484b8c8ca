// Stand-in for the Unity engine, only what the scripts call. No renderer: the screen reads blank.
using System.Collections;
using System.IO;
using System.Linq;
using StbImageWriteSharp;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Runs the routine through at once; each yield stands for a frame.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext()) { }
		}
	}

	public class WaitForEndOfFrame { }

	public struct Rect
	{
		public Rect(float x, float y, float width, float height) { }
	}

	public enum TextureFormat { RGB24 }

	public static class Screen
	{
		public const int width = 640, height = 480;
	}

	public class Texture2D
	{
		int width, height;

		public Texture2D(int width, int height, TextureFormat format, bool mipChain)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Copies nothing, unlike Unity, which reads screen pixels into the texture, so EncodeToPNG
		/// encodes an all-black image of the given size.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY) { }

		public void Apply() { }

		public byte[] EncodeToPNG()
		{
			var png = new MemoryStream();
			new ImageWriter().WritePng(new byte[width * height * 3], width, height, ColorComponents.RedGreenBlue, png);
			return png.ToArray();
		}
	}

	public class WWWForm
	{
		string fields = "";

		public void AddField(string fieldName, string value)
		{
			fields += " " + fieldName + "=" + value;
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName)
		{
			AddField(fieldName, fileName + " (" + contents.Length + " bytes)");
		}

		public override string ToString()
		{
			return fields;
		}
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		public static bool HasKey(string key)
		{
			return File.Exists(file) && File.ReadLines(file).Any(line => line.StartsWith(key + "="));
		}

		public static void SetInt(string key, int value)
		{
			File.AppendAllText(file, key + "=" + value + "\n");
		}
	}
}
