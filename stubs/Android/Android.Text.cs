// Stand-in for Mono.Android (namespaces Android.Text, Android.Text.Method, Android.Text.Style):
// text with spans kept in a list, and HTML turned into plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	public interface ISpanned : ICharSequence
	{
		Java.Lang.Object[] GetSpans (int start, int end, Class type);
		int GetSpanStart (Java.Lang.Object tag);
	}

	public interface ISpannable : ISpanned
	{
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
		void RemoveSpan (Java.Lang.Object what);
	}

	public interface IEditable : ISpannable
	{
		IEditable Append (ICharSequence text);
	}

	public static class IEditableExtensions
	{
		public static IEditable Append (this IEditable self, string text) => self.Append (new SpannableString (text));
	}

	public interface IInputFilter : IJavaObject
	{
	}

	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		/// <summary>
		/// Only stores the maximum; no text set on a view is cut to this length here, which
		/// Android's length filter does.
		/// </summary>
		public InputFilterLengthFilter (int max)
		{
			Max = max;
		}

		public int Max { get; }
	}

	[Flags]
	public enum InputTypes
	{
		ClassText = 0x1,
		ClassNumber = 0x2,
		TextVariationPassword = 0x80,
		NumberFlagDecimal = 0x2000,
		TextFlagMultiLine = 0x20000,
	}

	public enum SpanTypes
	{
		MarkMark = 17,
		ExclusiveExclusive = 33,
	}

	[Flags]
	public enum FromHtmlOptions
	{
		SeparatorLineBreakParagraph = 1,
		SeparatorLineBreakHeading = 2,
		SeparatorLineBreakListItem = 4,
		SeparatorLineBreakList = 8,
		SeparatorLineBreakDiv = 16,
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable)
		{
			Editable = editable;
		}

		public IEditable Editable { get; }
	}

	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		public SpannableString (ICharSequence source)
		{
			text = source?.ToString ();
		}

		public SpannableString (string source)
		{
			text = source;
		}

		public int Length () => text.Length;

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			RemoveSpan (what);
			spans.Add ((what, start, end, flags));
		}

		public void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.What == what);

		public int GetSpanStart (Java.Lang.Object tag) => spans.Where (s => s.What == tag).Select (s => s.Start).DefaultIfEmpty (-1).First ();

		public Java.Lang.Object[] GetSpans (int start, int end, Class type) =>
			spans.Where (s => s.Start <= end && s.End >= start && type.Type.IsInstanceOfType (s.What)).Select (s => s.What).ToArray ();

		public override string ToString () => text;

		public IEnumerator<char> GetEnumerator () => text.GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class Html : Java.Lang.Object
	{
		public interface IImageGetter : IJavaObject
		{
		}

		public interface ITagHandler : IJavaObject
		{
			void HandleTag (bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
		}

		public static ISpanned FromHtml (string source, IImageGetter imageGetter, ITagHandler tagHandler) => FromHtml (source, 0, imageGetter, tagHandler);

		/// <summary>The text of the HTML: line breaks and ends of blocks become new lines, other tags go.</summary>
		public static ISpanned FromHtml (string source, FromHtmlOptions flags, IImageGetter imageGetter, ITagHandler tagHandler)
		{
			// Flags, imageGetter and tagHandler are ignored and the result carries no spans, so
			// HandleTag is never called; Android's Html.FromHtml builds styled spans and calls the
			// tag handler for tags it does not know.
			var text = Regex.Replace (source, @"<br\s*/?>|</(p|div|h\d|li|ul|ol)>", "\n", RegexOptions.IgnoreCase);
			return new SpannableString (System.Net.WebUtility.HtmlDecode (Regex.Replace (text, "<[^>]*>", "")));
		}
	}
}

namespace Android.Text.Method
{
	public interface ITransformationMethod : IJavaObject
	{
	}

	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod ();
	}
}

namespace Android.Text.Style
{
	public class BackgroundColorSpan : Java.Lang.Object
	{
		public BackgroundColorSpan (Android.Graphics.Color color)
		{
			BackgroundColor = color.ToArgb ();
		}

		public int BackgroundColor { get; }
	}

	public class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan (Android.Graphics.Color color)
		{
			ForegroundColor = color.ToArgb ();
		}

		public int ForegroundColor { get; }
	}

	public class BulletSpan : Java.Lang.Object
	{
		const int BulletRadius = 4;
		readonly int gapWidth;

		public BulletSpan (int gapWidth)
		{
			this.gapWidth = gapWidth;
		}

		/// <summary>The bullet's width plus the gap after it.</summary>
		public int GetLeadingMargin (bool first) => 2 * BulletRadius + gapWidth;
	}

	public class LeadingMarginSpanStandard : Java.Lang.Object
	{
		/// <summary>
		/// The margin is neither used nor stored, where Android indents each line by it.
		/// </summary>
		public LeadingMarginSpanStandard (int every)
		{
		}
	}
}
