/*
 * Shows a list of CustomCellModel items, each drawn as a CustomCell whose properties are bound by
 * name to the same-named properties of its item. Assigning Source is the way to fill the list,
 * because its setter copies the collection into ItemsSource. Tapping an item whose TargetType is
 * null clears the selection straight away, so that row does not stay highlighted.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SetApp.CListView
{
    public class CustomListView : ListView
    {
        /// <summary>
        /// Holds the collection last assigned through Source; the ListView reads it only after
        /// SourceChanged copies it into ItemsSource.
        /// </summary>
        ObservableCollection<CustomCellModel> _itemsSource;
        public ObservableCollection<CustomCellModel> Source
        {
            get { return _itemsSource; }

            set
            {
                _itemsSource = value;
                // Any new assignment, including null, is pushed to ItemsSource at once, so the
                // list rebinds on every set.
                SourceChanged();
            }
        }

        void SourceChanged()
        {
            ItemsSource = _itemsSource;
        }

        public CustomListView()
        {
            // The factory runs once for each cell the list creates, and the bindings resolve
            // against that cell's item as its BindingContext.
            ItemTemplate = new DataTemplate(() =>
            {
                CustomCell cc = new CustomCell();

                // Paths are plain strings, so a path with no matching model property leaves that
                // cell property at its default value.
                cc.SetBinding(CustomCell.TopValueProperty, "TopValue");
                cc.SetBinding(CustomCell.LeftValueProperty, "LeftValue");
                cc.SetBinding(CustomCell.RightValueProperty, "RightValue");
                cc.SetBinding(CustomCell.BottomValueProperty, "BottomValue");

                cc.SetBinding(CustomCell.TopColorProperty, "TopColor");
                cc.SetBinding(CustomCell.LeftColorProperty, "LeftColor");
                cc.SetBinding(CustomCell.RightColorProperty, "RightColor");
                cc.SetBinding(CustomCell.BottomColorProperty, "BottomColor");

                cc.SetBinding(CustomCell.CellBackgroundColorProperty, "CellBackgroundColor");
                cc.SetBinding(CustomCell.FullCellSelectionProperty, "FullCellSelection");
                cc.SetBinding(CustomCell.CallbackProperty, "Callback");
                cc.SetBinding(CustomCell.IsEnabledProperty, "IsEnabled");

                return cc;
            });

            SeparatorColor = Color.FromHex("C2C2C2");
            // Lets each CustomCell set its own row height instead of sharing one fixed height.
            HasUnevenRows = true;

            ItemTapped += (sender, e) =>
            {
                if (e.Item == null) return;
                var ci = e.Item as CustomCellModel;
                var lv = (sender as ListView);

                // Items that do have a TargetType keep their selection after the tap.
                if (ci.TargetType == null)
                    lv.SelectedItem = null;
            };
        }
    }
}
