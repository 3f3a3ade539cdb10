/*
 * Walks the bound values two at a time and returns false at the first unequal pair. It returns
 * true when every pair matches or when no values are bound.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.Convertors
{
    /// <summary>
    /// True when each extracted/expected pair, bound one after the other, is equal.
    /// </summary>
    public class IsLocationMatchConverter : IMultiValueConverter
    {
        public virtual object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            for (var i = 0; i < values.Length; i += 2)
            {
                // Expects an even count of values. Equals(object, object) treats two nulls as
                // equal, so a field missing on both sides counts as a match.
                if (!Equals(values[i], values[i + 1]))
                    return false;
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
