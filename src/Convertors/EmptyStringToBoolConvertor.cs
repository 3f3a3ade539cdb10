using System;
using System.Globalization;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.Convertors
{
    /// <summary>
    /// True when the string is not empty, so empty fields stay hidden.
    /// </summary>
    public class EmptyStringToBoolConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
