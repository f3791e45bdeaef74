// Stand-in for UnityEngine's asset types: Texture/Texture2D/Sprite/AudioClip/AssetBundle/Hash128/Material/Shader (Unity engine), only the members this project calls.
using System;
using System.IO;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		byte[] data = new byte[0];

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		// Only the size is read from the image: a PNG header gives it, other data makes Unity's 8x8 error texture.
		internal static Texture2D FromImage(byte[] bytes)
		{
			bool png = bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G';
			Texture2D t = png ? new Texture2D(ReadInt(bytes, 16), ReadInt(bytes, 20)) : new Texture2D(8, 8);
			t.data = png ? bytes : t.data;
			return t;
		}

		static int ReadInt(byte[] b, int i)
		{
			return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
		}

		public byte[] EncodeToPNG()
		{
			return data;
		}
	}

	public class Sprite : Object
	{
		/// <summary>
		/// Ignores its arguments and gives an empty sprite.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite();
		}
	}

	public class AudioClip : Object
	{
	}

	public class AssetBundle : Object
	{
		public static AssetBundle LoadFromFile(string path)
		{
			return File.Exists(path) ? new AssetBundle() : null;
		}

		/// <summary>
		/// Always null here, where Unity returns the named asset when the bundle has it.
		/// </summary>
		public T LoadAsset<T>(string name) where T : Object
		{
			return null;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
		}
	}

	public class AssetBundleManifest : Object
	{
		public Hash128 GetAssetBundleHash(string assetBundleName)
		{
			return new Hash128(0, 0, 0, 0);
		}
	}

	public struct Hash128
	{
		uint u0, u1, u2, u3;

		public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3)
		{
			u0 = u32_0;
			u1 = u32_1;
			u2 = u32_2;
			u3 = u32_3;
		}

		public override string ToString()
		{
			return u0.ToString("x8") + u1.ToString("x8") + u2.ToString("x8") + u3.ToString("x8");
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Always null here, even for shaders Unity would find.
		/// </summary>
		public static Shader Find(string name)
		{
			return null;
		}
	}

	public class Material : Object
	{
		public Shader shader { get; set; }
	}
}
