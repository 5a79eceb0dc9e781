// Stand-in for MvvmCross (MvvmCross.Converters): the typed converter base and the registry that
// binding looks converters up in by name.
using System;
using System.Globalization;

namespace MvvmCross.Converters
{
    /// <summary>
    /// Casts the value to TFrom and hands it to the typed Convert. Converting back is not
    /// supported.
    /// </summary>
    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            Convert((TFrom)value, targetType, parameter, culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException();

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }
}
