// Stand-in for Mono.Android (namespace Android.App): the dialogs keep what is set on them and
// Dialog.Showing lists the shown ones, so a text screen can present and answer them; nothing is
// drawn here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static Context context;

		/// <summary>The application context, created on first use.</summary>
		public static Context Context => context ??= new Application ();
	}

	public class Activity : ContextWrapper
	{
		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState)
		{
		}

		/// <summary>What the system does to create the activity: it calls OnCreate.</summary>
		public void PerformCreate (Android.OS.Bundle savedInstanceState) => OnCreate (savedInstanceState);

		/// <summary>Finishes this activity and those below it in the task: the run on the text screen ends.</summary>
		public void FinishAffinity ()
		{
			IsFinishing = true;
			Xamarin.Forms.Platform.Android.TextScreen.Current?.Stop ();
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public class Dialog : Java.Lang.Object
	{
		/// <summary>Dialogs shown and not yet dismissed, oldest first.</summary>
		public static readonly List<Dialog> Showing = new List<Dialog> ();

		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public string Title { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public bool IsShowing => Showing.Contains (this);

		public void SetTitle (string title) => Title = title;

		public void SetCancelable (bool flag) => Cancelable = flag;

		public void Show ()
		{
			if (!IsShowing)
				Showing.Add (this);
		}

		public void Dismiss () => Showing.Remove (this);
	}

	public class AlertDialog : Dialog
	{
		protected AlertDialog (Context context) : base (context)
		{
		}

		public string Message { get; private set; }
		public View View { get; private set; }
		public string[] Items { get; private set; }
		/// <summary>Multi-choice states, one per item (changed in place when an item is ticked).</summary>
		public bool[] CheckedItems { get; private set; }
		/// <summary>Single-choice item checked, -1 for none.</summary>
		public int CheckedItem { get; set; } = -1;
		public EventHandler<DialogClickEventArgs> ItemClick { get; private set; }
		public EventHandler<DialogMultiChoiceClickEventArgs> MultiChoiceClick { get; private set; }
		/// <summary>The buttons by DialogButtonType value, each with its click handler.</summary>
		public readonly Dictionary<int, (Button Button, EventHandler<DialogClickEventArgs> Handler)> Buttons = new Dictionary<int, (Button, EventHandler<DialogClickEventArgs>)> ();

		public void SetMessage (string message) => Message = message;

		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton (DialogButtonType.Positive, text, handler);

		void SetButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			Buttons [(int) which] = (new Button (Context) { Text = text }, handler);
		}

		public Button GetButton (int whichButton) => Buttons.TryGetValue (whichButton, out var b) ? b.Button : null;

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public AlertDialog Create () => dialog;

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }

			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }

			public Builder SetCancelable (bool cancelable) { dialog.SetCancelable (cancelable); return this; }

			public Builder SetView (View view) { dialog.View = view; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (DialogButtonType.Positive, text, handler); return this; }

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (DialogButtonType.Negative, text, handler); return this; }

			public Builder SetSingleChoiceItems (string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Items = items;
				dialog.CheckedItem = checkedItem;
				dialog.ItemClick = handler;
				return this;
			}

			public Builder SetMultiChoiceItems (string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
			{
				dialog.Items = items;
				dialog.CheckedItems = checkedItems;
				dialog.MultiChoiceClick = handler;
				return this;
			}
		}
	}

	public enum ProgressDialogStyle
	{
		Horizontal = 1,
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context)
		{
		}

		public int Max { get; set; } = 100;
		public int Progress { get; set; }
		public ProgressDialogStyle ProgressStyle { get; private set; }
		/// <summary>Format of the "current/max" text, %1d and %2d standing for the two numbers.</summary>
		public string ProgressNumberFormat { get; private set; } = "%1d/%2d";
		/// <summary>Format of the percentage, null when none is shown.</summary>
		public Java.Text.NumberFormat ProgressPercentFormat { get; private set; } = Java.Text.NumberFormat.PercentInstance;

		public void SetProgressStyle (ProgressDialogStyle style) => ProgressStyle = style;

		public void SetProgressNumberFormat (string format) => ProgressNumberFormat = format;

		public void SetProgressPercentFormat (Java.Text.NumberFormat format) => ProgressPercentFormat = format;
	}
}
