/*
 * Negates the base result, giving true when any extracted/expected pair differs. It is used to
 * show the failure state.
 */
using System;
using System.Globalization;

namespace Prilenex.Intel.Scanning.Convertors
{
    public class IsLocationMatchInvertedConverter : IsLocationMatchConverter
    {
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)base.Convert(values, targetType, parameter, culture);
        }
    }
}
