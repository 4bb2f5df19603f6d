// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// the screen shows what is on top as lines of text and takes the user's commands (tap, type,
// back, wait, quit), all on the UI thread.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public partial class TextScreen
	{
		public const string Help = "commands: tap <#n|text>, type <#n> <text>, back, wait <seconds>, quit";

		static readonly object notesGate = new object ();

		readonly Application app;
		readonly UiLoop loop;
		readonly List<object> alerts = new List<object> ();
		readonly Dictionary<PromptArguments, string> promptText = new Dictionary<PromptArguments, string> ();
		readonly ConditionalWeakTable<VisualElement, object> hooked = new ConditionalWeakTable<VisualElement, object> ();
		List<Page> shown = new List<Page> ();
		List<Item> items = new List<Item> ();
		VisualElement focused;
		bool started, syncing;

		public TextScreen (Application application)
		{
			app = application;
			loop = UiLoop.Current;
			loop.AfterWork = SyncAppearing;
			app.DescendantAdded += (s, e) => Hook (e.Element as VisualElement);
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (p, a) => alerts.Add (a));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (p, a) => alerts.Add (a));
			MessagingCenter.Subscribe<Page, PromptArguments> (this, Page.PromptSignalName, (p, a) => alerts.Add (a));
			loop.Post (_ => {
				app.SendStart ();
				started = true;
			}, null);
		}

		/// <summary>The screen of the application loaded last (FormsAppCompatActivity.LoadApplication).</summary>
		public static TextScreen Current { get; internal set; }

		/// <summary>
		/// The popups shown over the pages, oldest first; set by whoever provides popups. Unset, the
		/// Rg.Plugins.Popup stand-in's PopupNavigation.Instance.PopupStack is read when it is loaded.
		/// </summary>
		public static Func<IReadOnlyList<Page>> PopupStack { get; set; } = () => RgPopups ()?.Stack;

		/// <summary>Closes the top popup (back on a popup that does not handle back itself).</summary>
		public static Func<Task> PopPopup { get; set; } = () => RgPopups ()?.Pop ();

		static TextWriter output;

		/// <summary>Where Run prints the screen and notes; the console unless set.</summary>
		public static TextWriter Out { get => output ?? Console.Out; set => output = value; }

		/// <summary>Everything noted so far (links opened, activities started, errors), oldest first.</summary>
		public static List<string> Notes { get; } = new List<string> ();

		/// <summary>How long the UI must be idle before the screen counts as settled.</summary>
		public TimeSpan SettleTime { get; set; } = TimeSpan.FromMilliseconds (300);

		/// <summary>Run echoes each command it reads (for input from a file or pipe).</summary>
		public bool EchoCommands { get; set; }

		/// <summary>True once the run has ended (quit, FinishAffinity, Application.Quit).</summary>
		public bool Finished { get; private set; }

		/// <summary>Records a happening outside the screen (e.g. a link opened) and prints it.</summary>
		public static void Note (string text)
		{
			lock (notesGate) {
				Notes.Add (text);
				Out.WriteLine ("» " + text);
			}
		}

		/// <summary>Ends the run: the app is sent to sleep as Android does when its activity stops.</summary>
		public void Stop ()
		{
			if (Finished)
				return;
			Finished = true;
			if (loop.IsUiThread)
				app.SendSleep ();
			else
				loop.Send (_ => app.SendSleep (), null);
			loop.Wake ();
		}

		/// <summary>
		/// Runs the UI loop on this thread, reading commands from input line by line and printing
		/// the screen to Out after each command and whenever it changes, until quit, the end of the
		/// input, or the app ends itself.
		/// </summary>
		public void Run (TextReader input)
		{
			if (!loop.IsUiThread)
				throw new InvalidOperationException ("Run must be called on the thread that created the activity");
			var commands = new ConcurrentQueue<string> ();
			var ended = false;
			var reader = new Thread (() => {
				string line;
				while ((line = input.ReadLine ()) != null) {
					commands.Enqueue (line);
					loop.Wake ();
				}
				ended = true;
				loop.Wake ();
			}) { IsBackground = true };
			reader.Start ();
			string printed = null;
			var mustPrint = true;
			long seen = -1;
			var sinceCommand = System.Diagnostics.Stopwatch.StartNew ();
			var sincePrint = System.Diagnostics.Stopwatch.StartNew ();
			while (!Finished) {
				loop.RunOne (TimeSpan.FromMilliseconds (50));
				// Besides after each command, the screen is printed when something new comes on
				// top or things to tap come or go (not for each changed value: an empty line
				// reprints). While the app keeps busy, that is checked once a second and the next
				// command is taken after two seconds.
				var quiet = loop.QuietFor >= SettleTime.TotalMilliseconds;
				if ((mustPrint && quiet) || (seen != loop.WorkDone && (quiet || sincePrint.ElapsedMilliseconds >= 1000))) {
					seen = loop.WorkDone;
					var screen = Render ();
					var shape = screen.Split ('\n') [0] + "|" + items.Count;
					if (mustPrint || shape != printed)
						Out.WriteLine (screen + "\n");
					printed = shape;
					mustPrint = false;
					sincePrint.Restart ();
				}
				if (!quiet && sinceCommand.ElapsedMilliseconds < 2000)
					continue;
				if (commands.TryDequeue (out var command)) {
					if (mustPrint)
						Out.WriteLine (Render () + "\n");
					if (EchoCommands)
						Out.WriteLine ("> " + command);
					try {
						Do (command);
					} catch (InvalidOperationException e) {
						Out.WriteLine ("! " + e.Message);
					} catch (Exception e) {
						Note ("unhandled exception: " + e);
					}
					loop.Touch ();
					mustPrint = true;
					sinceCommand.Restart ();
				} else if (Volatile.Read (ref ended) && commands.IsEmpty && quiet) {
					Stop ();
				}
			}
		}

		void Do (string command)
		{
			var parts = (command ?? "").Trim ().Split (new[] { ' ' }, 2);
			var arg = parts.Length > 1 ? parts [1].Trim () : "";
			switch (parts [0].ToLowerInvariant ()) {
			case "":
				break;
			case "tap":
				Tap (Find (arg));
				break;
			case "type":
				var typed = arg.Split (new[] { ' ' }, 2);
				var item = Find (typed [0], number: true);
				if (item.Type == null)
					throw new InvalidOperationException ($"#{item.Number} takes no text");
				item.Type (typed.Length > 1 ? typed [1] : "");
				break;
			case "back":
				Back ();
				break;
			case "wait":
				if (!double.TryParse (arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
					throw new InvalidOperationException ("wait <seconds>");
				loop.Pump (TimeSpan.FromSeconds (seconds));
				break;
			case "quit":
				Stop ();
				break;
			default:
				throw new InvalidOperationException (Help);
			}
			SyncAppearing ();
		}

		static void Tap (Item item)
		{
			if (item.Tap == null)
				throw new InvalidOperationException ($"#{item.Number} cannot be tapped");
			item.Tap ();
		}

		/// <summary>An item of the last rendered screen by number (#n or n) or, unless number, by its text.</summary>
		Item Find (string what, bool number = false)
		{
			if (int.TryParse (what.TrimStart ('#'), out var n)) {
				if (n < 1 || n > items.Count)
					throw new InvalidOperationException ($"there is no #{n} on the screen");
				return items [n - 1];
			}
			if (number || what.Length == 0)
				throw new InvalidOperationException ("give the number (#n) of a thing on the screen");
			// Names are kept plain (no brackets), so "[menu]" finds what shows as "#1 [menu]".
			what = Plain (what);
			// Part of a name: what holds numbered things (a frame around radio buttons) comes after them.
			var found = items.FirstOrDefault (i => string.Equals (i.Name, what, StringComparison.OrdinalIgnoreCase))
				?? items.OrderBy (i => i.Holds).FirstOrDefault (i => i.Name.IndexOf (what, StringComparison.OrdinalIgnoreCase) >= 0)
				?? throw new InvalidOperationException ($"nothing called \"{what}\" on the screen");
			// A finger on a row whose content is tappable as a whole touches that content, the innermost.
			while (found.Number < items.Count && items [found.Number].Name == found.Name)
				found = items [found.Number];
			return found;
		}

		void Back ()
		{
			var dialog = TopAndroidDialog ();
			if (dialog != null) {
				BackOnAndroidDialog (dialog);
				return;
			}
			if (alerts.Count > 0) {
				var alert = alerts [alerts.Count - 1];
				Answer (alert, alert is AlertArguments ? (object) false : alert is ActionSheetArguments sheet ? sheet.Cancel : null);
				return;
			}
			if (IsPicker (focused)) {
				SetFocus (null);
				return;
			}
			var popups = Popups ();
			if (popups.Count > 0) {
				if (!popups [popups.Count - 1].SendBackButtonPressed ())
					PopPopup?.Invoke ();
				return;
			}
			var modals = app.NavigationProxy.ModalStack;
			if (modals.Count > 0) {
				if (!modals [modals.Count - 1].SendBackButtonPressed ())
					app.NavigationProxy.PopModalAsync ();
				return;
			}
			if (app.MainPage?.SendBackButtonPressed () != true)
				throw new InvalidOperationException ("nothing to go back to");
		}

		void Answer (object alert, object result)
		{
			alerts.Remove (alert);
			switch (alert) {
			case AlertArguments a:
				a.SetResult ((bool) result);
				break;
			case ActionSheetArguments s:
				s.SetResult ((string) result);
				break;
			case PromptArguments p:
				promptText.Remove (p);
				p.SetResult ((string) result);
				break;
			}
		}

		IReadOnlyList<Page> Popups () => PopupStack?.Invoke () ?? Array.Empty<Page> ();

		/// <summary>The Rg.Plugins.Popup stand-in's navigation, found by name so neither project references the other.</summary>
		static (IReadOnlyList<Page> Stack, Func<Task> Pop)? RgPopups () => rgPopups ??= FindRgPopups ();

		static (IReadOnlyList<Page> Stack, Func<Task> Pop)? rgPopups;

		static (IReadOnlyList<Page> Stack, Func<Task> Pop)? FindRgPopups ()
		{
			var type = AppDomain.CurrentDomain.GetAssemblies ()
				.Select (a => a.GetType ("Rg.Plugins.Popup.Services.PopupNavigation"))
				.FirstOrDefault (t => t != null);
			var instanceProperty = type?.GetProperty ("Instance", BindingFlags.Public | BindingFlags.Static);
			var instance = instanceProperty?.GetValue (null);
			if (instance == null)
				return null;
			var api = instanceProperty.PropertyType;
			var stack = (IReadOnlyList<Page>) api.GetProperty ("PopupStack").GetValue (instance);
			var pop = api.GetMethods ().First (m => m.Name == "PopAsync" && m.GetParameters ().Length <= 1);
			return (stack, () => (Task) pop.Invoke (instance, pop.GetParameters ().Select (p => (object) true).ToArray ()));
		}

		/// <summary>Gives focus to one element at a time, as the platform does; focus on a picker opens it.</summary>
		void SetFocus (VisualElement element)
		{
			if (focused == element)
				return;
			var old = focused;
			focused = element;
			old?.SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, false);
			element?.SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, true);
		}

		void Hook (VisualElement element)
		{
			if (element == null || hooked.TryGetValue (element, out _))
				return;
			hooked.Add (element, null);
			element.FocusChangeRequested += (s, e) => {
				if (e.Focus)
					SetFocus (element);
				else if (focused == element)
					SetFocus (null);
				e.Result = true;
			};
		}

		static bool IsPicker (VisualElement element) => element is Picker || element is DatePicker || element is TimePicker;

		/// <summary>
		/// Sends Appearing to pages that came into view and Disappearing to those that left it: the
		/// pages of the top modal (or main page) with their current children, and the popups.
		/// </summary>
		void SyncAppearing ()
		{
			if (!started || syncing)
				return;
			syncing = true;
			try {
				for (var round = 0; round < 10; round++) {
					var now = new List<Page> ();
					var modals = app.NavigationProxy.ModalStack;
					Chain (modals.Count > 0 ? modals [modals.Count - 1] : app.MainPage, now);
					foreach (var popup in Popups ())
						Chain (popup, now);
					if (now.SequenceEqual (shown))
						return;
					var gone = shown.Except (now).Reverse ().ToList ();
					var came = now.Except (shown).ToList ();
					shown = now;
					foreach (var page in gone)
						page.SendDisappearing ();
					foreach (var page in came) {
						foreach (var element in page.Descendants ())
							Hook (element as VisualElement);
						// What a page's renderer does: alerts asked for before it was shown come now.
						page.IsPlatformEnabled = true;
						page.SendAppearing ();
						// Laid out at once, as on Android: list rows get their cells before any reply comes.
						foreach (var rows in page.Descendants ().OfType<ITemplatedItemsView<Cell>> ())
							for (var i = 0; i < rows.TemplatedItems.Count; i++)
								_ = rows.TemplatedItems [i];
					}
				}
			} finally {
				syncing = false;
			}
		}

		static void Chain (Page page, List<Page> into)
		{
			if (page == null || into.Contains (page))
				return;
			into.Add (page);
			switch (page) {
			case FlyoutPage flyout:
				Chain (flyout.Flyout, into);
				Chain (flyout.Detail, into);
				break;
			case NavigationPage navigation:
				Chain (navigation.CurrentPage, into);
				break;
			case TabbedPage tabbed:
				Chain (tabbed.CurrentPage, into);
				break;
			}
		}

		/// <summary>A numbered thing on the screen.</summary>
		sealed class Item
		{
			public int Number;
			public string Name = "";
			public Action Tap;
			public Action<string> Type;
			public bool Holds;
		}
	}
}
