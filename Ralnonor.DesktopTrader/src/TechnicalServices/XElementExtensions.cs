/*
 * Reads typed values from named child elements of a settings XML element, looking each child up by
 * name with no XML namespace. When the child is missing, or when its bool or int text will not
 * parse, the reader falls back through HandleElementNotFound. That method logs and calls the
 * caller's default provider, or returns default(T) when no provider is given. The methods whose
 * names end in Value parse the element itself and throw on bad text.
 */
using System;
using System.Xml.Linq;

namespace Ralnonor.DesktopTrader.TechnicalServices
{
    internal static class XElementExtensions
    {
        public static T ParseEnum<T>(this XElement element, string elementName, Func<T> provideDefaultValue = null)
        {
            var elem = element.Element(XName.Get(elementName));
            // Without a default provider, the child goes straight to Enum.Parse, so a missing
            // child fails there instead of yielding default(T). With a provider, only a missing
            // child falls back; an unknown enum name still throws.
            if (provideDefaultValue == null)
            {
                return ParseEnumInternal<T>(elem);
            }
            return elem != null ? ParseEnumInternal<T>(elem) : HandleElementNotFound(provideDefaultValue, elementName);
        }

        public static T ParseEnumValue<T>(this XElement xElement)
        {
            return ParseEnumInternal<T>(xElement);
        }

        private static T ParseEnumInternal<T>(XElement xElement)
        {
            return (T) Enum.Parse(typeof (T), xElement.Value);
        }

        public static string ParseString(this XElement element, string elementName,
            Func<string> provideDefaultValue = null)
        {
            var elem = element.Element(XName.Get(elementName));
            return elem != null ? elem.Value : HandleElementNotFound(provideDefaultValue, elementName);
        }

        public static bool ParseBool(this XElement element, string elementName,
            Func<bool> provideDefaultValue = null)
        {
            var elem = element.Element(XName.Get(elementName));
            bool value;
            // Missing text and unparsable text are treated alike; e.g. the text yes fails
            // bool.TryParse and returns the provider's value, or false when there is no provider.
            return elem != null && bool.TryParse(elem.Value, out value) ? value : HandleElementNotFound(provideDefaultValue, elementName);
        }

        public static bool ParseBoolValue(this XElement element)
        {
            return bool.Parse(element.Value);
        }

        public static int ParseInt(this XElement element, string elementName, Func<int> provideDefaultValue = null)
        {
            var elem = element.Element(XName.Get(elementName));
            int value;
            return elem != null && int.TryParse(elem.Value, out value) ? value : HandleElementNotFound(provideDefaultValue, elementName);
        }

        private static T HandleElementNotFound<T>(Func<T> provideDefaultValue, string elementName)
        {
            // Nothing is logged without a provider, so silent defaults such as false, 0 or null
            // come from here.
            if (provideDefaultValue == null) return default(T);
            ConfigurationLogger.Instance.Info(string.Format("unable to locate element {0} in user setting file", elementName));
            return provideDefaultValue();
        }
    }
}
