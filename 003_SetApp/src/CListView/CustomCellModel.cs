/*
 * Holds the data for one custom list cell so that Xamarin.Forms bindings can display it: four text
 * slots with their colours, a background colour, enable and selection flags, and a callback. Each
 * notifying setter stores its value and then raises PropertyChanged with the property's name, so
 * bound views refresh. The constructor sets the starting colours and flags before any binding
 * attaches.
 */
using SetApp.Common;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace SetApp.CListView
{
    public partial class CustomCellModel : INotifyPropertyChanged
    {
        private string _topValue;
        private string _bottomValue;

        private string _leftValue;
        private string _rightValue;

        private bool _fullCellSelection;
        private bool _isEnabled;

        /// <summary>
        /// Stored and announced like the text properties; nothing here invokes it.
        /// </summary>
        private Action<CallbackItem> _callback;

        public event PropertyChangedEventHandler PropertyChanged;

        public Action<CallbackItem> Callback
        {
            get => _callback;
            set { _callback = value; OnPropertyChanged(nameof(Callback)); }
        }

        /// <summary>
        /// Plain auto-property, so changing it after binding does not refresh views.
        /// </summary>
        public int Index { get; set; }
        public String TopValue
        {
            get => _topValue;
            set { _topValue = value; OnPropertyChanged(nameof(TopValue)); }
        }

        public String BottomValue
        {
            get => _bottomValue;
            set { _bottomValue = value; OnPropertyChanged(nameof(BottomValue)); }
        }

        public String LeftValue
        {
            get => _leftValue;
            set { _leftValue = value; OnPropertyChanged(nameof(LeftValue)); }
        }

        public String RightValue
        {
            get => _rightValue;
            set { _rightValue = value; OnPropertyChanged(nameof(RightValue)); }
        }

        public Boolean IsEnabled
        {
            get => _isEnabled;
            set { _isEnabled = value; OnPropertyChanged(nameof(IsEnabled)); }
        }

        public Boolean FullCellSelection
        {
            get => _fullCellSelection;
            set { _fullCellSelection = value; OnPropertyChanged(nameof(FullCellSelection)); }
        }

        public Color TopColor { set { _topColor = value; OnPropertyChanged(nameof(TopColor)); } get => _topColor; }

        public Color BottomColor { set { _bottomColor = value; OnPropertyChanged(nameof(BottomColor)); } get => _bottomColor; }

        public Color LeftColor { set { _leftColor = value; OnPropertyChanged(nameof(LeftColor)); } get => _leftColor; }

        public Color RightColor { set { _rightColor = value; OnPropertyChanged(nameof(RightColor)); } get => _rightColor; }

        public Color CellBackgroundColor { set { _cellBackgroundColor = value; OnPropertyChanged(nameof(CellBackgroundColor)); } get => _cellBackgroundColor; }

        /// <summary>
        /// These four can only be set inside the assembly and raise no PropertyChanged, so views
        /// will not see changes made after binding.
        /// </summary>
        public Type TargetType { get; internal set; }

        public LangManager.Code LanguageCode { get; internal set; }

        public Int32 ID { get; internal set; }

        public String Info { get; internal set; }

        /// <summary>
        /// The null-conditional call makes this a no-op when nothing has subscribed. It fires on
        /// every set, even if the value is unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Text values start as null, and CellBackgroundColor keeps its struct default. Cells start
        /// enabled with whole-cell selection.
        /// </summary>
        public CustomCellModel()
        {
            _topColor = Color.Black;
            _bottomColor = Color.Gray;

            _leftColor = Color.Gray;
            _rightColor = Color.Gray;

            _fullCellSelection = true;
            _isEnabled = true;
        }
    }
}
