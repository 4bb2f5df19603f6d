/*
 * A message alert that shows at most once until Reset is called. On each Show it looks up its
 * title, text and button labels again through LangManager from the stored keys.
 * SetDisabledIfValue(true) lets callers suppress the alert in advance.
 */
using System.Collections.Generic;
using SetApp.Common;
using Xamarin.Forms.Internals;

namespace SetApp.Controls.AlertDialog
{
    public class OnlyOnceAlert : MessageAlert
    {
        private readonly string mKeyTitle;
        private readonly string mKeyText;
        private readonly string[] mKeysButtons;
        public OnlyOnceAlert(string titleKey, string textKey, params string[] buttonsKeys) : base(LangManager.Current.GetLocal(titleKey), LangManager.Current.GetLocal(textKey))
        {
            mKeyTitle = titleKey;
            mKeyText = textKey;
            mKeysButtons = buttonsKeys;
            ShowedOnce = false;
        }

        public bool ShowedOnce
        {
            get;
            private set;
        }

        public override void Show()
        {
            if (ShowedOnce)
                return;
            // The flag is set before showing, so a nested Show call during display returns at
            // once.
            ShowedOnce = true;

            // The keys are looked up again here instead of reusing the texts the constructor
            // passed to the base.
            Title = LangManager.Current.GetLocal(mKeyTitle);
            Message = LangManager.Current.GetLocal(mKeyText);
            var buttonsList = new List<string>();
            mKeysButtons.ForEach(k => buttonsList.Add(LangManager.Current.GetLocal(k)));
            Buttons = buttonsList;

            base.Show();
        }

        public void SetDisabledIfValue(bool value)
        {
            if (value)
                ShowedOnce = true;
        }

        public void Reset()
        {
            ShowedOnce = false;
        }
    }
}
