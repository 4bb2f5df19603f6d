using System;
using System.Globalization;
using Xamarin.Forms;

namespace SetApp.Common
{
    /// <summary>
    /// Binds a bool the other way round, e.g. a view enabled while a flag is off.
    /// </summary>
    public class InvertBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
    }
}
