using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SetApp.CListView
{
    /// <summary>
    /// Row of a CustomListView. Left and Right hold one control each; Top and Bottom share the
    /// middle column, Top first, as CustomCellExtension.SetControlValue expects. Each value is a
    /// cell code (see CustomCellStates) or plain text.
    /// </summary>
    public class CustomCell : ViewCell
    {
        public enum Position { Top, Bottom, Left, Right }

        // Two-way, so UpdateValue writes a user's change back to the row model.
        public static readonly BindableProperty TopValueProperty = CreateValueProperty("TopValue", Position.Top);
        public static readonly BindableProperty BottomValueProperty = CreateValueProperty("BottomValue", Position.Bottom);
        public static readonly BindableProperty LeftValueProperty = CreateValueProperty("LeftValue", Position.Left);
        public static readonly BindableProperty RightValueProperty = CreateValueProperty("RightValue", Position.Right);

        public static readonly BindableProperty TopColorProperty =
            BindableProperty.Create("TopColor", typeof(Color), typeof(CustomCell), Color.Default);

        public static readonly BindableProperty BottomColorProperty =
            BindableProperty.Create("BottomColor", typeof(Color), typeof(CustomCell), Color.Default);

        public static readonly BindableProperty LeftColorProperty =
            BindableProperty.Create("LeftColor", typeof(Color), typeof(CustomCell), Color.Default);

        public static readonly BindableProperty RightColorProperty =
            BindableProperty.Create("RightColor", typeof(Color), typeof(CustomCell), Color.Default);

        public static readonly BindableProperty CellBackgroundColorProperty =
            BindableProperty.Create("CellBackgroundColor", typeof(Color), typeof(CustomCell), Color.Default,
                propertyChanged: (cell, oldValue, newValue) => ((CustomCell)cell).View.BackgroundColor = (Color)newValue);

        public static readonly BindableProperty FullCellSelectionProperty =
            BindableProperty.Create("FullCellSelection", typeof(bool), typeof(CustomCell), true);

        public static readonly BindableProperty CallbackProperty =
            BindableProperty.Create("Callback", typeof(Action<CallbackItem>), typeof(CustomCell));

        private readonly StackLayout mLeft;
        private readonly StackLayout mMiddle;
        private readonly StackLayout mRight;

        // The shown control per position, with the kind of code it was made from (the text
        // before the first '|', empty for plain text).
        private readonly Dictionary<Position, (string Kind, View Control)> mControls = new Dictionary<Position, (string, View)>();

        public CustomCell()
        {
            mLeft = new StackLayout { VerticalOptions = LayoutOptions.Center };
            mMiddle = new StackLayout { Spacing = 0, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center };
            mRight = new StackLayout { VerticalOptions = LayoutOptions.Center };
            View = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 8),
                Children = { mLeft, mMiddle, mRight }
            };
        }

        public string TopValue { get => (string)GetValue(TopValueProperty); set => SetValue(TopValueProperty, value); }
        public string BottomValue { get => (string)GetValue(BottomValueProperty); set => SetValue(BottomValueProperty, value); }
        public string LeftValue { get => (string)GetValue(LeftValueProperty); set => SetValue(LeftValueProperty, value); }
        public string RightValue { get => (string)GetValue(RightValueProperty); set => SetValue(RightValueProperty, value); }

        public Color TopColor { get => (Color)GetValue(TopColorProperty); set => SetValue(TopColorProperty, value); }
        public Color BottomColor { get => (Color)GetValue(BottomColorProperty); set => SetValue(BottomColorProperty, value); }
        public Color LeftColor { get => (Color)GetValue(LeftColorProperty); set => SetValue(LeftColorProperty, value); }
        public Color RightColor { get => (Color)GetValue(RightColorProperty); set => SetValue(RightColorProperty, value); }
        public Color CellBackgroundColor { get => (Color)GetValue(CellBackgroundColorProperty); set => SetValue(CellBackgroundColorProperty, value); }

        /// <summary>
        /// When false, a tapped row does not stay highlighted; the tap is reported all the same.
        /// </summary>
        public bool FullCellSelection { get => (bool)GetValue(FullCellSelectionProperty); set => SetValue(FullCellSelectionProperty, value); }

        public Action<CallbackItem> Callback { get => (Action<CallbackItem>)GetValue(CallbackProperty); set => SetValue(CallbackProperty, value); }

        public string GetPropertyForPos(Position pos) => (string)GetValue(GetValueProperty(pos));

        public void UpdateValue(Position pos, string value) => SetValue(GetValueProperty(pos), value);

        /// <summary>
        /// A tap on the row outside its controls reports "{##Cell|Clicked|##}" at Top.
        /// </summary>
        protected override void OnTapped()
        {
            base.OnTapped();
            if (!IsEnabled)
                return;

            if (!FullCellSelection && Parent is ListView list)
                list.SelectedItem = null;

            Callback?.Invoke(new CallbackItem
            {
                Control = BindingContext as CustomCellModel,
                Value = "{##Cell|Clicked|##}",
                Position = Position.Top
            });
        }

        private static BindableProperty CreateValueProperty(string name, Position pos) =>
            BindableProperty.Create(name, typeof(string), typeof(CustomCell), null, BindingMode.TwoWay,
                propertyChanged: (cell, oldValue, newValue) => ((CustomCell)cell).ShowValue(pos, (string)newValue));

        private static BindableProperty GetValueProperty(Position pos) =>
            pos == Position.Top ? TopValueProperty
            : pos == Position.Bottom ? BottomValueProperty
            : pos == Position.Left ? LeftValueProperty
            : RightValueProperty;

        /// <summary>
        /// A value of the kind already shown updates that control, as does plain text for an entry
        /// or an icon (a tapped icon writes back its glyph); any other value replaces it, and null
        /// removes it.
        /// </summary>
        private void ShowValue(Position pos, string value)
        {
            var stack = pos == Position.Left ? mLeft : pos == Position.Right ? mRight : mMiddle;
            var kind = value != null && value.StartsWith("{##", StringComparison.Ordinal) ? value.Split('|')[0] : string.Empty;

            if (mControls.TryGetValue(pos, out var shown))
            {
                if (value != null && kind.Length == 0 && shown.Control is Controls.MaterialIcon icon)
                {
                    icon.Text = value;
                    return;
                }

                if (value != null && (shown.Kind == kind || kind.Length == 0 && shown.Control is Controls.CustomEntry))
                {
                    value.SetControlValue(stack, pos);
                    return;
                }

                stack.Children.Remove(shown.Control);
                mControls.Remove(pos);
            }

            if (value == null)
                return;

            var control = value.CreateControl(pos, this);
            stack.Children.Insert(pos == Position.Top ? 0 : stack.Children.Count, control);
            mControls[pos] = (kind, control);
        }
    }
}
