/*
 * Helps Android's Html rendering lay out unordered and ordered lists and image tags. HandleTag
 * keeps a static stack of ListTag objects: opening ul or ol pushes one, closing pops it, and li
 * tags are passed to the list on top with the stack depth as indentation. Each item's start is
 * saved as a zero-length span of the ListTag itself; on close, that span is removed and the spans
 * from GetReplaces cover the item's text. Closing img appends one space. The stack is static, so
 * all handler instances share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using Org.Xml.Sax;

namespace SetApp.Droid
{

    /*
     * The Xamarin Forms renders the text in HTML TextView with default padding.
     * We can override it using custom TagHandler class.
     * check the URL https://stackoverflow.com/questions/25242611/changing-the-css-of-android-html-htmltext
    */
    public class CustomTagHandler : Java.Lang.Object, Html.ITagHandler
	{
		const string OL_TAG = "ol";
		const string UL_TAG = "ul";
		const string LI_TAG = "li";
		const string IMG_TAG = "img";

		public const int INDENT_PX = 20;
		public const int LIST_ITEM_INDENT_PX = 40;

		/// <summary>
		/// A BulletSpan with a 20-pixel gap, shared by every user of this field.
		/// </summary>
		public static BulletSpan BULLET_SPAN = new BulletSpan(INDENT_PX);

		private static readonly Stack<ListTag> TagStack = new Stack<ListTag>();


		public void HandleTag(bool opening, string tag, IEditable output, IXMLReader xmlReader)
		{
			if (UL_TAG.Equals(tag))
			{
				if (opening)
				{
					TagStack.Push(new UnorderedListTag());
				}
				else
				{
					TagStack.Pop();
				}
			}

			else if (OL_TAG.Equals(tag))
			{
				if (opening)
				{
					TagStack.Push(new OrderedListTag());
				}
				else
				{
					TagStack.Pop();
				}
			}

			else if (LI_TAG.Equals(tag))
			{
				if (opening)
				{
					TagStack.Peek().OpenItem(output);
				}
				else
				{
					// The stack depth counts open lists, so an item in a nested list gets deeper
					// indentation.
					TagStack.Peek().CloseItem(output, TagStack.Count);
				}
			}

			else if (IMG_TAG.Equals(tag) && !opening)
			{

				// this tag adds one empty space at the end of image tag form getting crashed due to
				// Multiple markers at this line
				output.Append(" ");
			}
		}
	}

	abstract class ListTag : Java.Lang.Object
	{
		protected abstract Java.Lang.Object[] GetReplaces(Android.Text.IEditable text, int indentation);

		public virtual void OpenItem(Android.Text.IEditable text)
		{
			// Starts each item on its own line unless the text is empty or already ends with a
			// newline.
			if (text.Length() > 0 && text.Last() != '\n')
			{
				text.Append("\n");
			}

			int len = text.Length();
			text.SetSpan(this, len, len, Android.Text.SpanTypes.MarkMark);
		}

		public virtual void CloseItem(Android.Text.IEditable text, int indentation)
		{
			if (text.Length() > 0 && text.Last() != '\n')
			{
				text.Append("\n");
			}

			// The replacement spans are built before the marker is removed, so GetReplaces can
			// still see the open marker.
			Java.Lang.Object[] replaces = GetReplaces(text, indentation);

			int len = text.Length();

			var last = GetLast(text);
			int where = text.GetSpanStart(last);
			text.RemoveSpan(last);

			// An item with no text adds no spans.
			if (where != len)
			{
				foreach (var replace in replaces)
				{
					text.SetSpan(replace, where, len, Android.Text.SpanTypes.ExclusiveExclusive);
				}
			}
		}

		private ListTag GetLast(IEditable text)
		{
			var objs = text.GetSpans(0, text.Length(), Java.Lang.Class.FromType(typeof(ListTag)));

			if (objs.Length == 0)
			{
				return null;
			}


			// Takes the final element GetSpans returned across the whole text, or null if there is
			// no ListTag span.
			return (objs.Last() as ListTag);
		}

	}
}
