// Stand-in for Xamarin.Forms.Platform.Android: the renderer bases 004 derives from, kept plain
// (nothing here creates renderers or draws), colour conversion and drawables read from the app's
// Resources/drawable folder.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color self) =>
			global::Android.Graphics.Color.Argb ((int) (255 * self.A), (int) (255 * self.R), (int) (255 * self.G), (int) (255 * self.B));
	}

	public static class ResourceManager
	{
		/// <summary>
		/// Looks the name up in Resources/drawable beside the program, with or without its
		/// extension; a PNG comes back as a bitmap, anything else as a plain drawable, and a
		/// missing one as null.
		/// </summary>
		public static Drawable GetDrawable (this Context context, string name)
		{
			var dir = Path.Combine (AppContext.BaseDirectory, "Resources", "drawable");
			var file = !Directory.Exists (dir) ? null : Directory.EnumerateFiles (dir)
				.FirstOrDefault (f => Path.GetFileName (f) == name || Path.GetFileNameWithoutExtension (f) == name);
			if (file == null)
				return null;
			if (!file.EndsWith (".png", StringComparison.OrdinalIgnoreCase))
				return new Drawable ();
			return new BitmapDrawable (new global::Android.Graphics.Bitmap (File.ReadAllBytes (file)));
		}

		public static Drawable GetDrawable (this global::Android.Content.Res.Resources resource, string name) => GetDrawable ((Context) null, name);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context)
		{
		}

		/// <summary>
		/// Nothing in this stub sets Element or calls OnElementChanged or OnElementPropertyChanged,
		/// unlike Xamarin.Forms, where SetElement does both and forwards property changes.
		/// </summary>
		public TElement Element { get; private set; }

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
		where TView : View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer (Context context) : base (context)
		{
		}

		public TNativeView Control { get; private set; }

		/// <summary>
		/// This stub only stores the control; Xamarin.Forms also adds it to the renderer's view
		/// hierarchy.
		/// </summary>
		protected void SetNativeControl (TNativeView control) => Control = control;
	}

	public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		/// <summary>
		/// The parameterless constructors here pass a null context, where Xamarin.Forms passes
		/// Forms.Context.
		/// </summary>
		public LabelRenderer () : base (null)
		{
		}

		public LabelRenderer (Context context) : base (context)
		{
		}
	}

	public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : global::Android.Views.View
	{
		protected EntryRendererBase (Context context) : base (context)
		{
		}
	}

	public class EntryRenderer : EntryRendererBase<global::Android.Widget.EditText>
	{
		public EntryRenderer () : base (null)
		{
		}
	}

	public class ProgressBarRenderer : ViewRenderer<ProgressBar, global::Android.Widget.ProgressBar>
	{
		public ProgressBarRenderer () : base (null)
		{
		}
	}

	public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer () : base (null)
		{
		}
	}
}
