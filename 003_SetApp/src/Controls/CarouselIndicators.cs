/*
 * Draws one tappable icon per item in a bindable collection, with the icon at the current position
 * in the selected style and all others unselected. Changing ItemsSource empties the row and
 * rebuilds it with index 0 selected. Changing Position swaps only the icons whose style must
 * change. Tapping an icon writes its index to Position, which triggers the same update path. When
 * an icon newly becomes selected, the control publishes the index through MessagingCenter and
 * through SwitchAction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class CarouselIndicators : Grid
    {
        /// <summary>
        /// Row holding the icons in item order, so a child's index in this layout is the item index
        /// it stands for.
        /// </summary>
        readonly StackLayout _indicators = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.CenterAndExpand };
        public CarouselIndicators()
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand;
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Children.Add(_indicators);
        }

        public enum State
        {
            Selected,
            Unselected
        }

        /// <summary>
        /// The changing callback runs before the new value is stored, so Init receives the incoming
        /// index as its argument rather than reading Position.
        /// </summary>
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(propertyName: "Position", returnType: typeof(int), declaringType: typeof(CarouselIndicators), defaultValue: 0, defaultBindingMode: BindingMode.TwoWay, propertyChanging: PositionChanging);

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(propertyName: "ItemSource", returnType: typeof(IEnumerable), declaringType: typeof(CarouselIndicators), defaultValue: Enumerable.Empty<object>(), defaultBindingMode: BindingMode.OneWay, propertyChanged: ItemsChanged);
        public static readonly BindableProperty IndicatorSizeProperty = BindableProperty.Create(propertyName: "IndicatorSize", returnType: typeof(double), declaringType: typeof(CarouselIndicators), defaultValue: (double)0, defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty IndicatorMarginProperty = BindableProperty.Create(propertyName: "IndicatorMargin", returnType: typeof(double), declaringType: typeof(CarouselIndicators), defaultValue: (double)0, defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty SwitchActionProperty = BindableProperty.Create(propertyName: "SwitchAction", returnType: typeof(Action<int>), declaringType: typeof(CarouselIndicators), defaultValue: default(Action<int>), defaultBindingMode: BindingMode.TwoWay);
        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }
        public System.Collections.IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }
        public double IndicatorSize
        {
            get => (double)GetValue(IndicatorSizeProperty);
            set => SetValue(IndicatorSizeProperty, value);
        }

        public double IndicatorMargin
        {
            get => (double)GetValue(IndicatorMarginProperty);
            set => SetValue(IndicatorMarginProperty, value);
        }

        public Action<int> SwitchAction
        {
            get => (Action<int>)GetValue(SwitchActionProperty);
            set => SetValue(SwitchActionProperty, value);

        }

        void Clear()
        {
            _indicators.Children.Clear();
        }
        /// <summary>
        /// Works in one of two modes. If icons already exist, it restyles them in place. Otherwise
        /// it builds them from ItemsSource. Example: with three icons and 0 selected, Init(2) turns
        /// icon 0 unselected, leaves icon 1 alone, turns icon 2 selected and reports index 2.
        /// </summary>
        void Init(int position)
        {
            if (_indicators.Children.Count > 0)
            {
                for (var i = 0; i < _indicators.Children.Count; i++)
                {
                    // ClassId carries the state name set in BuildImage, which is how the current
                    // style of each icon is recognised.
                    if (_indicators.Children[i].ClassId == State.Selected.ToString() && i != position)
                    {
                        _indicators.Children[i] = BuildImage(CarouselIndicators.State.Unselected, i);
                    }
                    else if (_indicators.Children[i].ClassId == State.Unselected.ToString() && i == position)
                    {
                        // The notifications sit only in this branch, so they fire only when an
                        // icon actually changes to selected. An index with no matching icon only
                        // clears the old selection and reports nothing.
                        _indicators.Children[i] = BuildImage(CarouselIndicators.State.Selected, i);
                        MessagingCenter.Send(this, "pageSwitched", position.ToString());
                        SwitchAction?.Invoke(position);
                    }
                }
            }
            else if (ItemsSource != null)
            {
                var enumVals = ItemsSource.GetEnumerator();
                var counter = 0;
                while (enumVals.MoveNext())
                {
                    MaterialIcon indicator = null;
                    if (position == counter)
                    {
                        indicator = BuildImage(CarouselIndicators.State.Selected, counter);
                    }
                    else
                    {
                        indicator = BuildImage(CarouselIndicators.State.Unselected, counter);
                    }
                    _indicators.Children.Add(indicator);
                    ++counter;
                }
            }
        }

        /// <summary>
        /// Size and margin are read when the icon is built, so later changes to them show only on
        /// icons built afterwards.
        /// </summary>
        MaterialIcon BuildImage(State state, int position)
        {
            var image = new MaterialIcon { FontSize = IndicatorSize, Margin = IndicatorMargin, ClassId = state.ToString() };
            switch (state)
            {
                case State.Selected:
                    image.Text = "\uE3FA";
                    break;
                case State.Unselected:
                    image.Text = "\uE836";
                    break;
                default:
                    throw new Exception("Invalid state selected");
            }
            image.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // The handler captures the icon's own index, and setting Position here goes
                    // through PositionChanging into Init.
                    Position = position;
                })
            });
            return image;
        }
        static void PositionChanging(object bindable, object oldValue, object newValue)
        {
            var indicators = bindable as CarouselIndicators;
            indicators.Init(Convert.ToInt32(newValue));
        }
        /// <summary>
        /// Clearing first empties the row, which makes Init take its build branch. Position itself
        /// is not reset by this call.
        /// </summary>
        public static void ItemsChanged(object bindable, object oldValue, object newValue)
        {
            var indicators = bindable as CarouselIndicators;
            indicators.Clear();
            indicators.Init(0);
        }

    }
}
