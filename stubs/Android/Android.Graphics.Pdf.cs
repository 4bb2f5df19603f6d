// Stand-in for Mono.Android (namespace Android.Graphics.Pdf): PdfRenderer reads only the page count
// from the file; a page has no size and draws nothing, as no renderer is rebuilt here.
using System.Text;
using System.Text.RegularExpressions;
using Android.OS;

namespace Android.Graphics.Pdf
{
	public enum PdfRenderMode
	{
		ForDisplay = 1,
	}

	public sealed class PdfRenderer : Java.Lang.Object
	{
		public PdfRenderer (ParcelFileDescriptor input)
		{
			var text = Encoding.Latin1.GetString (System.IO.File.ReadAllBytes (input.Path));
			PageCount = Regex.Matches (text, @"/Type\s*/Page(?!s)").Count;
		}

		public int PageCount { get; }

		public Page OpenPage (int index) => new Page ();

		public void Close ()
		{
		}

		public sealed class Page : Java.Lang.Object
		{
			public int Width => 0;
			public int Height => 0;

			public void Render (Bitmap destination, Rect destClip, Matrix transform, PdfRenderMode renderMode)
			{
			}

			public void Close ()
			{
			}
		}
	}
}
