using System;
using Android.Runtime;
using Android.Widget;

namespace SetApp.Droid
{
	public static class ButtonExtensions
	{
		/// <summary>
		/// Sets maximum lines to two and inserts a line break at the <see cref="breakAtLength"/> position if the button contains more than <see cref="breakAtLength"/> characters
		/// </summary>
		/// <param name="button"></param>
		public static void EnableTwoLines(this Button button)
		{
			// Only captions of 20 or more characters are wrapped.
			if(button?.Text.Length >= breakAtLength)
			{
				button.SetMaxLines(2);
				button.SetText(Get2Lines(button.Text), TextView.BufferType.Normal);
			}
		}

		static int breakAtLength = 20;

		private static string Get2Lines(string input)
		{
			int space = input.IndexOf(' ');

			// no spaces so do not breakn the line
			if (space == -1)
				return input;

			int mid = input.Length / 2;

			// This finds the nearest space at or after the middle; a result below mid means there
			// is none.
			int index2 = input.Substring(mid).IndexOf(' ') + mid;
			int index1 = input.Substring(0, mid).LastIndexOf(' ');

			int range1 = index2 - mid;
			int range2 = mid - index1;


			// The break goes at whichever space lies closer to the middle, with ties favouring the
			// earlier one. For example, in a 24 character caption with spaces at 10 and 15, mid is
			// 12, so the break goes at 10.
			int index = (range1 < range2 && range1 >= 0) ? index2 : index1;

			// The newline is inserted before the space, so the second line begins with it.
			return input.Insert(index, "\n");
		}
	}
}
