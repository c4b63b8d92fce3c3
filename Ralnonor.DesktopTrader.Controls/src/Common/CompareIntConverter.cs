/*
 * Returns whether the first two bound values, both ints, are equal; ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ralnonor.DesktopTrader.Controls.Common
{
    public class CompareIntConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
             return (int)values[0] == (int)values[1];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
