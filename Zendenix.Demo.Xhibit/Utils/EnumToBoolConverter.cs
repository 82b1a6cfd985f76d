/*
 * Converts car command enum states into values for XAML bindings: a bool telling whether a value
 * equals a named member, a display word for general and roof states, and a resource color for
 * access rights. Each converter works one way and its ConvertBack returns null, except
 * NegateBooleanConverter, which inverts in both directions. The color converters read named colors
 * from Application.Current.Resources, so those keys must be defined there.
 */
using System;
using System.Globalization;
using Zendenix.Demo.Xhibit.Models.CarCommands;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Utils
{
    public class EnumToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding's ConverterParameter names the member to test, such as "Open"; without a
            // string parameter the answer is false.
            if (!(parameter is string enumString))
                return false;

            // A null value and values with no named member, such as flag combinations or
            // out-of-range casts, yield false.
            if (value is null || !Enum.IsDefined(value.GetType(), value))
                return false;

            // Enum.Parse takes a member name, or a number, from the parameter; a name that is not
            // a member of the value's enum type throws ArgumentException.
            var enumValue = Enum.Parse(value.GetType(), enumString);

            // Example: a bound value Open with parameter "Open" gives true, and with "Locked" it
            // gives false.
            return enumValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Mirror of EnumToBoolConverter: every case that gives false there gives true here, including
    /// a missing parameter.
    /// </summary>
    public class EnumToNegatedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(parameter is string enumString))
                return true;

            // A null or unnamed value counts as equal to no member, so it gives true.
            if (value is null || !Enum.IsDefined(value.GetType(), value))
                return true;

            var enumValue = Enum.Parse(value.GetType(), enumString);

            // Example: value Open with parameter "Open" gives false, and with "Locked" it gives
            // true.
            return !enumValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class GeneralStateToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // IsDefined accepts a GeneralState or its underlying integer and throws
            // ArgumentException for a value of another enum type; null and numbers that name no
            // member show as "Unknown".
            if (value == null || !Enum.IsDefined(typeof(CarCommandBaseTag.GeneralState), value))
                return "Unknown";

            // Example: GeneralState.Locked shows "Locked"; a number cast to GeneralState that
            // names no member has already returned "Unknown" above.
            switch ((CarCommandBaseTag.GeneralState) value)
            {
                case CarCommandBaseTag.GeneralState.Locked:
                    return "Locked";
                case CarCommandBaseTag.GeneralState.Closed:
                    return "Closed";
                case CarCommandBaseTag.GeneralState.Open:
                    return "Open";
                // Reached by any defined member other than the three listed.
                default:
                    return "Unknown";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class RoofStateToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Same guard for roof states: null or an undefined number shows "Unknown".
            if (value == null || !Enum.IsDefined(typeof(CarCommandRoofStateTag.RoofState), value))
                return "Unknown";

            switch ((CarCommandRoofStateTag.RoofState) value)
            {
                case CarCommandRoofStateTag.RoofState.Closed:
                    return "Closed";
                case CarCommandRoofStateTag.RoofState.Closing:
                    return "Closing";
                case CarCommandRoofStateTag.RoofState.Open:
                    return "Open";
                case CarCommandRoofStateTag.RoofState.Opening:
                    return "Opening";
                default:
                    return "Unknown";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Red for no right, green for an access right, dark grey for null, undefined numbers or other
    /// members.
    /// </summary>
    public class GeneralAccessRigthToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Dark grey is the fallback for null and for numbers that name no GeneralAccessRight
            // member.
            if (value == null ||
                !Enum.IsDefined(typeof(CarCommandBaseTag.GeneralAccessRight), value))
                return (Color) Application.Current.Resources["ZendenixDarkGrey"];

            switch ((CarCommandBaseTag.GeneralAccessRight) value)
            {
                case CarCommandBaseTag.GeneralAccessRight.NoRight:
                    return (Color)Application.Current.Resources["ZendenixStopRed"];
                case CarCommandBaseTag.GeneralAccessRight.AccessRight:
                    return (Color)Application.Current.Resources["ZendenixGoGreen"];
                default:
                    return (Color)Application.Current.Resources["ZendenixDarkGrey"];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Both open rights map to the same green, code entry to the customer green, no right to red
    /// and anything else to dark grey.
    /// </summary>
    public class DoorAccessRigthToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null ||
                !Enum.IsDefined(typeof(CarCommandDoorAccessRightTag.DoorAccessRight), value))
                return (Color)Application.Current.Resources["ZendenixDarkGrey"];

            switch ((CarCommandDoorAccessRightTag.DoorAccessRight)value)
            {
                case CarCommandDoorAccessRightTag.DoorAccessRight.NoRight:
                    return (Color)Application.Current.Resources["ZendenixStopRed"];
                case CarCommandDoorAccessRightTag.DoorAccessRight.ButtonPressOpen:
                case CarCommandDoorAccessRightTag.DoorAccessRight.ComfortAccessOpen:
                    return (Color)Application.Current.Resources["ZendenixGoGreen"];
                case CarCommandDoorAccessRightTag.DoorAccessRight.CodeEnterAccess:
                    return (Color)Application.Current.Resources["ZendenixCustomerGreen"];
                default:
                    return (Color)Application.Current.Resources["ZendenixDarkGrey"];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// The permanent right shows green and the limited right the customer green, so the two rights
    /// stay apart on screen; no right is red.
    /// </summary>
    public class TrunkAccessRigthToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and unnamed numbers fall back to dark grey, as in the other color converters.
            if (value == null ||
                !Enum.IsDefined(typeof(CarCommandTrunkAccessRightTag.TrunkAccessRight), value))
                return (Color)Application.Current.Resources["ZendenixDarkGrey"];

            switch ((CarCommandTrunkAccessRightTag.TrunkAccessRight)value)
            {
                case CarCommandTrunkAccessRightTag.TrunkAccessRight.NoRight:
                    return (Color)Application.Current.Resources["ZendenixStopRed"];
                case CarCommandTrunkAccessRightTag.TrunkAccessRight.PermanentOpenRight:
                    return (Color)Application.Current.Resources["ZendenixGoGreen"];
                case CarCommandTrunkAccessRightTag.TrunkAccessRight.LimitedOpenRight:
                    return (Color)Application.Current.Resources["ZendenixCustomerGreen"];
                default:
                    return (Color)Application.Current.Resources["ZendenixDarkGrey"];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class NegateBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed true gives false; false, null or any non-bool gives true.
            return !(value is bool b && b);
        }

        /// <summary>
        /// Negation is its own inverse, so the same rule serves the way back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }
    }

    /// <summary>
    /// A date shows in the short local format, as the last synchronization does; null shows nothing.
    /// </summary>
    public class NullableDateTimeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Anything other than a DateTime, including null, gives an empty string; "g" formats with
        /// the current culture, not the culture argument.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime date ? date.ToString("g") : "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
