// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// how pages, views, lists, alerts and open pickers are written as lines, each thing that can be
// tapped or typed into numbered #n.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public partial class TextScreen
	{
		readonly ConditionalWeakTable<Cell, object> appearedCells = new ConditionalWeakTable<Cell, object> ();

		/// <summary>
		/// The screen as text: an open Android dialog, else a Forms alert, else an open picker, else
		/// the top popup, else the top modal page, else the main page with its current children.
		/// Numbers (#n) refer to this rendering until the next one.
		/// </summary>
		public string Render ()
		{
			SyncAppearing ();
			items = new List<Item> ();
			var lines = new List<string> ();
			var dialog = TopAndroidDialog ();
			var popups = Popups ();
			var modals = app.NavigationProxy.ModalStack;
			if (dialog != null)
				RenderAndroidDialog (dialog, lines);
			else if (alerts.Count > 0)
				RenderAlert (alerts [alerts.Count - 1], lines);
			else if (IsPicker (focused))
				RenderOpenPicker (focused, lines);
			else if (popups.Count > 0)
				RenderPage (popups [popups.Count - 1], "popup", lines);
			else if (modals.Count > 0)
				RenderPage (modals [modals.Count - 1], null, lines);
			else if (app.MainPage != null)
				RenderPage (app.MainPage, null, lines);
			return string.Join ("\n", lines);
		}

		Item Add (Action tap, Action<string> type = null)
		{
			var item = new Item { Number = items.Count + 1, Tap = tap, Type = type };
			items.Add (item);
			return item;
		}

		/// <summary>Numbers a thing; its text is the name `tap` matches.</summary>
		string Numbered (string text, Action tap, Action<string> type = null, bool enabled = true)
		{
			var item = Add (enabled ? tap : Refuse, enabled ? type : null);
			item.Name = Plain (text);
			return $"#{item.Number} {text}" + (enabled ? "" : " (disabled)");
		}

		/// <summary>
		/// Tapping or typing into a disabled control throws here, whereas on Android a disabled
		/// control ignores the touch without any error.
		/// </summary>
		static void Refuse () => throw new InvalidOperationException ("that is disabled");

		static string Plain (string text) => Regex.Replace (Regex.Replace (text, @"#\d+ |[\[\]{}]", ""), @"\s+", " ").Trim ();

		void RenderPage (Page page, string kind, List<string> lines)
		{
			var titles = new List<string> ();
			var bar = new List<string> ();
			var tabs = new List<string> ();
			var busy = false;
			Page leaf = page;
			while (leaf != null) {
				if (!string.IsNullOrWhiteSpace (leaf.Title) && !titles.Contains (leaf.Title))
					titles.Add (leaf.Title);
				busy |= leaf.IsBusy;
				if (leaf is FlyoutPage flyout) {
					bar.Add (Numbered ("[menu]", () => flyout.IsPresented = !flyout.IsPresented));
					leaf = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
					continue;
				}
				foreach (var tool in leaf.ToolbarItems)
					bar.Add (Numbered ($"[{tool.Text}]", ((IMenuItemController) tool).Activate, enabled: tool.IsEnabled));
				if (leaf is NavigationPage navigation) {
					leaf = navigation.CurrentPage;
				} else if (leaf is TabbedPage tabbed) {
					foreach (var child in tabbed.Children)
						tabs.Add (Numbered ($"[{(string.IsNullOrEmpty (child.Title) ? System.IO.Path.GetFileNameWithoutExtension (Source (child.IconImageSource)) : child.Title)}]" + (child == tabbed.CurrentPage ? "*" : ""), () => tabbed.CurrentPage = child));
					leaf = tabbed.CurrentPage;
				} else {
					break;
				}
			}
			var outside = kind == "popup" ? page.GetType ().GetMethod ("SendBackgroundClick", System.Type.EmptyTypes) : null;
			if (outside != null)
				bar.Add (Numbered ("[outside]", () => outside.Invoke (page, null)));
			lines.Add ("== " + (kind == null ? "" : kind + (titles.Count > 0 ? ": " : "")) + string.Join (" / ", titles) + (busy ? " (busy)" : "") + " ==");
			if (bar.Count > 0)
				lines.Add (string.Join ("  ", bar));
			if (tabs.Count > 0)
				lines.Add ("tabs: " + string.Join ("  ", tabs));
			if (leaf is ContentPage content)
				lines.AddRange (Lines (content.Content));
		}

		/// <summary>The lines of a view; things inside it get their numbers in reading order.</summary>
		List<string> Lines (Element element)
		{
			var none = new List<string> ();
			if (element is VisualElement visual) {
				Hook (visual);
				if (!visual.IsVisible || visual.Opacity <= 0)
					return none;
			}
			if (element is View view && !view.InputTransparent) {
				var taps = view.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
				if (taps.Count > 0) {
					var item = Add (view.IsEnabled ? () => taps.ForEach (t => t.SendTapped (view)) : (Action) Refuse);
					var inner = Own (view);
					item.Holds = items.Count > item.Number;
					if (inner.Count == 0)
						inner.Add (view is Image image ? $"[{Source (image.Source)}]" : view is Label ? "[icon]" : "[ ]");
					item.Name = Plain (string.Join (" ", inner));
					inner [0] = $"#{item.Number} " + inner [0];
					return inner;
				}
			}
			return Own (element);
		}

		string Inline (Element element) => string.Join ("  ", Lines (element));

		List<string> Own (Element element)
		{
			var lines = new List<string> ();
			switch (element) {
			case null:
				break;
			case Button button:
				lines.Add (Numbered ($"[{OneLine (button.Text)}]", () => Press (button), enabled: button.IsEnabled));
				break;
			case ImageButton imageButton:
				lines.Add (Numbered ($"[{Source (imageButton.Source)}]", () => Press (imageButton), enabled: imageButton.IsEnabled));
				break;
			case InputView input:
				lines.Add (InputLine (input));
				break;
			case Switch toggle:
				lines.Add (Numbered (toggle.IsToggled ? "[on]" : "[off]", () => toggle.IsToggled = !toggle.IsToggled, enabled: toggle.IsEnabled));
				break;
			case CheckBox check:
				lines.Add (Numbered (check.IsChecked ? "[x]" : "[ ]", () => check.IsChecked = !check.IsChecked, enabled: check.IsEnabled));
				break;
			case RadioButton radio:
				lines.Add (Numbered ((radio.IsChecked ? "(o) " : "( ) ") + (radio.Content as View != null ? Inline ((View) radio.Content) : radio.Content?.ToString ()), () => radio.IsChecked = true, enabled: radio.IsEnabled));
				break;
			case Picker picker:
				lines.Add (Numbered ($"[{picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items [picker.SelectedIndex] : "-")} v]",
					() => picker.Focus (), text => Pick (picker, text), picker.IsEnabled));
				break;
			case DatePicker date:
				lines.Add (Numbered ($"[{date.Date:yyyy-MM-dd}]", () => date.Focus (), text => SetDate (date, text), date.IsEnabled));
				break;
			case TimePicker time:
				lines.Add (Numbered ($"[{time.Time:hh\\:mm}]", () => time.Focus (), text => SetTime (time, text), time.IsEnabled));
				break;
			case Slider slider:
				lines.Add (Numbered ($"[{slider.Value:0.##} of {slider.Minimum:0.##}..{slider.Maximum:0.##}]", null, text => slider.Value = Number (text), slider.IsEnabled));
				break;
			case Stepper stepper:
				lines.Add (Numbered ($"[{stepper.Value:0.##} of {stepper.Minimum:0.##}..{stepper.Maximum:0.##}]", null, text => stepper.Value = Number (text), stepper.IsEnabled));
				break;
			case Label label:
				lines.AddRange (TextLines (LabelText (label)));
				break;
			case ActivityIndicator indicator:
				if (indicator.IsRunning)
					lines.Add ("(working...)");
				break;
			case ProgressBar progress:
				var filled = (int) Math.Round (Math.Clamp (progress.Progress, 0, 1) * 20);
				lines.Add ("[" + new string ('#', filled) + new string ('-', 20 - filled) + $"] {Math.Clamp (progress.Progress, 0, 1) * 100:0}%");
				break;
			case WebView web:
				lines.AddRange (WebLines (web));
				break;
			case ListView list:
				lines.AddRange (ListLines (list));
				break;
			case TableView table:
				lines.AddRange (TableLines (table));
				break;
			case StackLayout stack when stack.Orientation == StackOrientation.Horizontal:
				lines.AddRange (Side (stack.Children));
				break;
			case Grid grid:
				foreach (var row in grid.Children.GroupBy (Grid.GetRow).OrderBy (g => g.Key))
					lines.AddRange (Side (row.OrderBy (Grid.GetColumn)));
				break;
			case View view when IsCheckable (view, out var checkedProperty):
				var isChecked = (bool) checkedProperty.GetValue (view);
				var radioLike = view.GetType ().Name.Contains ("Radio");
				var caption = view.GetType ().GetProperty ("Text")?.GetValue (view) as string;
				lines.Add (Numbered ((radioLike ? (isChecked ? "(o)" : "( )") : (isChecked ? "[x]" : "[ ]")) + (string.IsNullOrEmpty (caption) ? "" : " " + caption),
					() => checkedProperty.SetValue (view, radioLike || !isChecked), enabled: view.IsEnabled));
				break;
			default:
				foreach (var child in ((IElementController) element).LogicalChildren)
					lines.AddRange (Lines (child));
				break;
			}
			return lines;
		}

		/// <summary>Views side by side: on one line when each takes one line, else one after the other.</summary>
		List<string> Side (IEnumerable<View> views)
		{
			var parts = views.Select (Lines).Where (l => l.Count > 0).ToList ();
			return parts.All (l => l.Count == 1) && parts.Count > 1 ? new List<string> { string.Join ("  ", parts.Select (l => l [0])) } : parts.SelectMany (l => l).ToList ();
		}

		/// <summary>A finger on a button: pressed, released, clicked.</summary>
		static void Press (IButtonController button)
		{
			button.SendPressed ();
			button.SendReleased ();
			button.SendClicked ();
		}

		/// <summary>A view of the app's own with a settable bool Checked (its check boxes and radio buttons).</summary>
		static bool IsCheckable (View view, out System.Reflection.PropertyInfo property)
		{
			property = view.GetType ().GetProperty ("Checked");
			return property != null && property.PropertyType == typeof (bool) && property.CanWrite;
		}

		string InputLine (InputView input)
		{
			var text = input switch {
				Entry entry => entry.IsPassword && !string.IsNullOrEmpty (entry.Text) ? new string ('*', entry.Text.Length) : entry.Text,
				Editor editor => editor.Text,
				SearchBar search => search.Text,
				_ => null,
			};
			var shown = string.IsNullOrEmpty (text) ? (string.IsNullOrEmpty (input.Placeholder) ? "" : $"({input.Placeholder})") : OneLine (text);
			return Numbered ($"{{{shown}}}", () => input.Focus (), typed => Type (input, typed), input.IsEnabled && !input.IsReadOnly);
		}

		/// <summary>As typing on the keyboard and pressing Done: focus, the text, Completed, focus leaves.</summary>
		void Type (InputView input, string text)
		{
			// The whole text is set in one assignment, so TextChanged fires once for it rather
			// than once per keystroke as with a real keyboard.
			SetFocus (input);
			if (input.MaxLength >= 0 && text.Length > input.MaxLength)
				text = text.Substring (0, input.MaxLength);
			switch (input) {
			case Entry entry:
				entry.Text = text;
				((IEntryController) entry).SendCompleted ();
				break;
			case Editor editor:
				editor.Text = text;
				((IEditorController) editor).SendCompleted ();
				break;
			case SearchBar search:
				search.Text = text;
				((ISearchBarController) search).OnSearchButtonPressed ();
				break;
			}
			SetFocus (null);
		}

		static double Number (string text) =>
			double.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : throw new InvalidOperationException ("give a number");

		void Pick (Picker picker, string text)
		{
			var index = int.TryParse (text, out var i) ? i : picker.Items.IndexOf (picker.Items.FirstOrDefault (s => string.Equals (s, text, StringComparison.OrdinalIgnoreCase)));
			if (index < 0 || index >= picker.Items.Count)
				throw new InvalidOperationException ("no such choice");
			picker.SelectedIndex = index;
			if (focused == picker)
				SetFocus (null);
		}

		void SetDate (DatePicker picker, string text)
		{
			if (!DateTime.TryParse (text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
				throw new InvalidOperationException ("give a date, e.g. 2024-05-31");
			picker.Date = date.Date;
			if (focused == picker)
				SetFocus (null);
		}

		void SetTime (TimePicker picker, string text)
		{
			if (!TimeSpan.TryParse (text, CultureInfo.InvariantCulture, out var time))
				throw new InvalidOperationException ("give a time, e.g. 14:30");
			picker.Time = time;
			if (focused == picker)
				SetFocus (null);
		}

		/// <summary>An open picker: its choices to tap, or its value to type; back cancels.</summary>
		void RenderOpenPicker (VisualElement picker, List<string> lines)
		{
			switch (picker) {
			case Picker list:
				lines.Add ($"== {list.Title} ==");
				for (var i = 0; i < list.Items.Count; i++) {
					var index = i;
					lines.Add (Numbered (list.Items [i] + (i == list.SelectedIndex ? " *" : ""), () => Pick (list, index.ToString ())));
				}
				break;
			case DatePicker date:
				lines.Add ("== date ==");
				lines.Add (Numbered ($"{{{date.Date:yyyy-MM-dd}}}", null, text => SetDate (date, text)));
				lines.Add (Numbered ("[OK]", () => SetFocus (null)));
				break;
			case TimePicker time:
				lines.Add ("== time ==");
				lines.Add (Numbered ($"{{{time.Time:hh\\:mm}}}", null, text => SetTime (time, text)));
				lines.Add (Numbered ("[OK]", () => SetFocus (null)));
				break;
			}
		}

		void RenderAlert (object alert, List<string> lines)
		{
			switch (alert) {
			case AlertArguments a:
				lines.Add ($"== {a.Title} ==");
				lines.AddRange (TextLines (a.Message));
				if (a.Accept != null)
					lines.Add (Numbered ($"[{a.Accept}]", () => Answer (a, true)));
				lines.Add (Numbered ($"[{a.Cancel}]", () => Answer (a, false)));
				break;
			case ActionSheetArguments s:
				lines.Add ($"== {s.Title} ==");
				foreach (var button in (s.Buttons ?? Enumerable.Empty<string> ()).Append (s.Destruction).Append (s.Cancel).Where (b => b != null))
					lines.Add (Numbered ($"[{button}]", () => Answer (s, button)));
				break;
			case PromptArguments p:
				lines.Add ($"== {p.Title} ==");
				lines.AddRange (TextLines (p.Message));
				var text = promptText.TryGetValue (p, out var t) ? t : p.InitialValue;
				lines.Add (Numbered (string.IsNullOrEmpty (text) ? $"{{({p.Placeholder})}}" : $"{{{text}}}", null, typed => promptText [p] = typed));
				lines.Add (Numbered ($"[{p.Accept}]", () => Answer (p, promptText.TryGetValue (p, out var typed) ? typed : p.InitialValue ?? "")));
				lines.Add (Numbered ($"[{p.Cancel}]", () => Answer (p, null)));
				break;
			}
		}

		IEnumerable<string> ListLines (ListView list)
		{
			var lines = new List<string> ();
			lines.AddRange (HeaderLines (list.HeaderElement, list.Header));
			var rows = ((ITemplatedItemsView<Cell>) list).TemplatedItems;
			for (var i = 0; i < rows.Count; i++) {
				var index = i;
				if (!list.IsGroupingEnabled) {
					var cell = rows [i];
					lines.Add (Row (cell, () => list.NotifyRowTapped (index, cell)));
					continue;
				}
				var group = rows.GetGroup (i);
				var header = CellText (group.HeaderContent);
				if (header.Length > 0)
					lines.Add ($"-- {header} --");
				for (var j = 0; j < group.Count; j++) {
					var inGroup = j;
					var cell = group [j];
					lines.Add (Row (cell, () => list.NotifyRowTapped (index, inGroup, cell)));
				}
			}
			lines.AddRange (HeaderLines (list.FooterElement, list.Footer));
			return lines.Where (l => l != null);
		}

		List<string> HeaderLines (Element element, object value) =>
			element is View view ? Lines (view) : value is string text ? TextLines (text) : new List<string> ();

		IEnumerable<string> TableLines (TableView table)
		{
			var lines = new List<string> ();
			var model = ((ITableViewController) table).Model;
			for (var s = 0; s < model.GetSectionCount (); s++) {
				var title = model.GetSectionTitle (s);
				if (!string.IsNullOrEmpty (title))
					lines.Add ($"-- {title} --");
				for (var r = 0; r < model.GetRowCount (s); r++) {
					int section = s, row = r;
					lines.Add (Row (model.GetCell (s, r), () => model.RowSelected (section, row)));
				}
			}
			return lines.Where (l => l != null);
		}

		/// <summary>A list or table row on one line, numbered for a tap on the row; things inside get their own numbers.</summary>
		string Row (Cell cell, Action tap)
		{
			if (!appearedCells.TryGetValue (cell, out _)) {
				appearedCells.Add (cell, null);
				cell.SendAppearing ();
			}
			var item = Add (cell.IsEnabled ? tap : Refuse);
			var text = CellText (cell);
			if (text.Length == 0 && item.Number == items.Count) {
				// A row showing nothing (a separator) is left out.
				items.Remove (item);
				return null;
			}
			item.Name = Plain (text);
			return $"#{item.Number} {text}" + (cell.IsEnabled ? "" : " (disabled)");
		}

		string CellText (Cell cell)
		{
			switch (cell) {
			case ViewCell viewCell:
				return Inline (viewCell.View);
			case SwitchCell switchCell:
				return $"{switchCell.Text}  " + Numbered (switchCell.On ? "[on]" : "[off]", () => switchCell.On = !switchCell.On, enabled: switchCell.IsEnabled);
			case EntryCell entryCell:
				return $"{entryCell.Label}  " + Numbered (string.IsNullOrEmpty (entryCell.Text) ? $"{{({entryCell.Placeholder})}}" : $"{{{entryCell.Text}}}", null,
					text => { entryCell.Text = text; ((IEntryCellController) entryCell).SendCompleted (); }, entryCell.IsEnabled);
			case TextCell textCell:
				return string.Join ("  ", new[] { textCell.Text, textCell.Detail }.Where (s => !string.IsNullOrEmpty (s)));
			default:
				return "";
			}
		}

		string LabelText (Label label)
		{
			var text = label.FormattedText != null ? string.Concat (label.FormattedText.Spans.Select (s => s.Text)) : label.Text;
			if (string.IsNullOrEmpty (text))
				return "";
			// Text that merely looks like markup is also turned into plain lines here, even with
			// TextType.Text, where a real Label shows the tags as written.
			if (label.TextType == TextType.Html || Regex.IsMatch (text, @"<\s*/?\s*[a-zA-Z][^>]*>"))
				text = string.Join ("\n", HtmlLines (text, null));
			// Icon fonts draw private-use characters, which a text screen cannot show.
			return new string (text.Where (c => !(c >= '\uE000' && c <= '\uF8FF') && !char.IsSurrogate (c)).ToArray ());
		}

		static List<string> TextLines (string text) =>
			(text ?? "").Split ('\n').Select (l => Regex.Replace (l, @"\s+", " ").Trim ()).Where (l => l.Length > 0).ToList ();

		static string OneLine (string text) => string.Join (" ", TextLines (text));

		static string Source (ImageSource source) =>
			source is FileImageSource file ? file.File : source is UriImageSource uri ? uri.Uri?.ToString () : "image";

		List<string> WebLines (WebView web)
		{
			switch (web.Source) {
			case HtmlWebViewSource html:
				return HtmlLines (html.Html ?? "", url => Navigate (web, url));
			case UrlWebViewSource url:
				// A URL source shows only its address; nothing is fetched or shown from the page,
				// unlike a real web view, which loads it.
				return new List<string> { "[web page " + url.Url + "]" };
			default:
				var file = web.GetType ().GetProperty ("FilePath")?.GetValue (web) as string;
				return new List<string> { "[web view" + (string.IsNullOrEmpty (file) ? "" : " " + file) + "]" };
			}
		}

		/// <summary>A link followed in a web view: Navigating may cancel it, else the page loads.</summary>
		static void Navigate (WebView web, string url)
		{
			// No page is loaded here: unless Navigating cancels, Navigated always reports Success
			// as soon as the source is set, whereas a real web view reports it after loading and
			// can report a failure.
			var target = new UrlWebViewSource { Url = url };
			var navigating = new WebNavigatingEventArgs (WebNavigationEvent.NewPage, target, url);
			((IWebViewController) web).SendNavigating (navigating);
			if (navigating.Cancel)
				return;
			web.Source = target;
			((IWebViewController) web).SendNavigated (new WebNavigatedEventArgs (WebNavigationEvent.NewPage, target, url, WebNavigationResult.Success));
		}

		/// <summary>HTML as text lines; with follow, each link is numbered and tapping it follows it.</summary>
		List<string> HtmlLines (string html, Action<string> follow)
		{
			html = Regex.Replace (html, @"<(head|style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			html = Regex.Replace (html, @"<a\b[^>]*?href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a\s*>", m => {
				var text = WebUtility.HtmlDecode (Regex.Replace (m.Groups [2].Value, "<[^>]*>", "")).Trim ();
				var url = WebUtility.HtmlDecode (m.Groups [1].Value);
				return follow == null ? text : Numbered ($"[{(text.Length > 0 ? text : url)}]", () => follow (url));
			}, RegexOptions.Singleline | RegexOptions.IgnoreCase);
			html = Regex.Replace (html, @"\s+", " ");
			html = Regex.Replace (html, @"<li\b[^>]*>", "\n- ", RegexOptions.IgnoreCase);
			html = Regex.Replace (html, @"<(br|/p|p|/div|div|/h\d|h\d|/li|/tr|/ul|/ol|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
			html = Regex.Replace (html, "<[^>]*>", "");
			return TextLines (WebUtility.HtmlDecode (html));
		}
	}
}
