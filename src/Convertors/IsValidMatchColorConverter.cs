using System;
using System.Globalization;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.Convertors
{
    /// <summary>
    /// Green when the extracted value equals the expected one, else red.
    /// </summary>
    public class IsValidMatchColorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(values[0], values[1]) ? Color.Green : Color.Red;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
