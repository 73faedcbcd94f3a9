/*
 * Combines several boolean bindings into one WPF Visibility, so an element shows only when every
 * bound value is true and collapses otherwise. A target other than Visibility, or any input that
 * is not a bool, is logged and then raises an exception.
 */
namespace Tortadex.PrinterExtension.DataConverters {
    using System;
    using System.Globalization;
    using System.Linq;
    using Tortadex.Common.Diagnostics;
    using System.Windows;
    using System.Windows.Data;

    internal class MultiVisibilityConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (targetType != typeof(Visibility)) {
                Log.Msg(LogLevel.Error, "Target type is not Visibility");
                throw new InvalidOperationException("MultiVisibilityConverter: The target must be a Visibility");
            }

            // This check runs before the cast below, so a null or non-bool input gives an
            // ArgumentException rather than an InvalidCastException.
            if (values.Any(x => !(x is bool))) {
                Log.Msg(LogLevel.Error, "Source type could not be converted to Visibility");
                throw new ArgumentException("MultiVisibilityConverter: The source must be a Visibility or boolean");
            }

            // With an empty values array, All returns true and the result is Visible.
            if (values.All(x => (bool)x == true)) {
                return Visibility.Visible;
            }
            else {
                // Collapsed, unlike Hidden, also frees the element's layout space.
                return Visibility.Collapsed;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}
