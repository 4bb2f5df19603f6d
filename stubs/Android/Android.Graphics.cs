// Stand-in for Mono.Android (namespaces Android.Graphics, Android.Graphics.Drawables,
// Android.Graphics.Fonts): colours, typefaces, and bitmaps and fonts read from this host's files;
// a created bitmap holds no pixels, as nothing here draws.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		Color (int argb)
		{
			this.argb = argb;
		}

		public static Color White => Rgb (255, 255, 255);
		public static Color Gray => Rgb (0x88, 0x88, 0x88);

		public static Color Argb (int alpha, int red, int green, int blue) => new Color ((alpha & 0xff) << 24 | (red & 0xff) << 16 | (green & 0xff) << 8 | (blue & 0xff));

		public static Color Rgb (int red, int green, int blue) => Argb (255, red, green, blue);

		public int ToArgb () => argb;
	}

	public class Typeface : Java.Lang.Object
	{
		public static Typeface Default { get; } = new Typeface ();

		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface ();

		public static Typeface CreateFromFile (string path) => new Typeface ();
	}

	/// <summary>Holds the encoded image as it was read.</summary>
	public sealed class Bitmap : Java.Lang.Object
	{
		readonly byte[] data;

		internal Bitmap (byte[] data)
		{
			this.data = data;
		}

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (Array.Empty<byte> ());

		public void EraseColor (int c)
		{
		}

		/// <summary>Writes the image; the stored bytes are already PNG, so format and quality change nothing.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (data, 0, data.Length);
			return true;
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Png { get; } = new CompressFormat ();
		}

		public sealed class Config : Java.Lang.Object
		{
			public static Config Argb8888 { get; } = new Config ();
		}
	}

	public class Rect : Java.Lang.Object
	{
	}

	public class Matrix : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }
	}
}

namespace Android.Graphics.Fonts
{
	public sealed class Font : Java.Lang.Object
	{
		readonly string path;
		Java.Nio.ByteBuffer buffer;

		internal Font (string path)
		{
			this.path = path;
			File = new Java.IO.File (path);
		}

		public Java.IO.File File { get; }
		public Java.Nio.ByteBuffer Buffer => buffer ??= Java.Nio.ByteBuffer.Wrap (System.IO.File.ReadAllBytes (path));
	}

	public sealed class SystemFonts : Java.Lang.Object
	{
		/// <summary>The system font folder, here the host's.</summary>
		const string FontDir = "/usr/share/fonts";

		/// <summary>The font files of the system font folder, read on each call.</summary>
		public static ICollection<Font> AvailableFonts =>
			(Directory.Exists (FontDir) ? Directory.EnumerateFiles (FontDir, "*.*", SearchOption.AllDirectories) : Enumerable.Empty<string> ())
			.Where (f => f.EndsWith (".ttf", StringComparison.OrdinalIgnoreCase) || f.EndsWith (".otf", StringComparison.OrdinalIgnoreCase))
			.Select (f => new Font (f)).ToList ();
	}
}
