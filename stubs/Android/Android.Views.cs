// Stand-in for Mono.Android (namespaces Android.Views, Android.Webkit): views keep what is set on
// them and a view group keeps its children; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public enum DescendantFocusability
	{
		BlockDescendants = 0x60000,
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}

	public class MotionEvent : Java.Lang.Object
	{
	}

	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		/// <summary>
		/// Always the system resources here, where Android gives the resources of the view's own
		/// context.
		/// </summary>
		public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
		public Android.Graphics.Drawables.Drawable Background { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public bool Enabled { get; set; } = true;
		public (int Left, int Top, int Right, int Bottom) Padding { get; private set; }

		public void SetPadding (int left, int top, int right, int bottom) => Padding = (left, top, right, bottom);
	}

	public class ViewGroup : View
	{
		public ViewGroup (Context context) : base (context)
		{
		}

		public readonly List<View> Children = new List<View> ();
		public DescendantFocusability DescendantFocusability { get; set; }

		public void AddView (View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			Children.Add (child);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}

namespace Android.Webkit
{
	public class WebView : Android.Views.ViewGroup
	{
		public WebView (Context context) : base (context)
		{
		}

		/// <summary>
		/// The page is neither loaded nor kept here; Android's WebView loads the data into the
		/// view.
		/// </summary>
		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
		}
	}
}
