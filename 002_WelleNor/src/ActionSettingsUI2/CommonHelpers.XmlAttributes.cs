/*
 * Extension helpers that write settings into an XmlDocument and read them back, storing each typed
 * value as attribute text. Writers create elements, and SelectOrCreateChild always appends a new
 * one. Every typed SetAttribute overload converts its value to text and passes it to the string
 * overload, which takes the value before the name. The GetAttribute readers take a fallback first
 * and return it when the attribute is missing or its text fails to convert. Key/value tables and
 * CDATA text use matching write/read pairs, which must be given the same element and item names.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace WelleNor.ActionSettingsUI2

{
    internal static partial class CommonHelpers
    {
        /// <summary>
        /// Returns string table entry 438; GetStringResourceCopy below returns the same entry
        /// through a local, so the two give the same text.
        /// </summary>
        internal static string GetStringResource()
        {
            return StringTable.ReadString(438);
        }

        internal static string GetStringResourceCopy()
        {
            string resourceText = StringTable.ReadString(438);
            return resourceText;
        }

        /// <summary>
        /// Never looks up an existing element: it always creates a new one, makes it the document's
        /// first child and returns it. An XmlDocument holds only one document element, so this
        /// suits a document that has none yet.
        /// </summary>
        internal static XmlNode SelectOrCreateNode(this XmlDocument xmlDocument, string element)
        {
            XmlNode node = xmlDocument.CreateElement(element);
            XmlNode en = xmlDocument.PrependChild(node);
            return node;
        }

        /// <summary>
        /// Always creates a fresh child element and appends it as the last child, so lists are
        /// written in their order; repeated calls with the same name add duplicates rather than
        /// reusing one.
        /// </summary>
        internal static XmlNode SelectOrCreateChild(this XmlNode xmlNode, string element)
        {
            XmlNode node = xmlNode.OwnerDocument.CreateElement(element);
            XmlNode en = xmlNode.AppendChild(node);
            return node;
        }
        /// <summary>
        /// Appends a new child element through SelectOrCreateChild and puts the text in a CDATA
        /// section inside it, so markup characters stay literal. SetCDataChild("Note", "a&lt;b")
        /// gives &lt;Note&gt;&lt;![CDATA[a&lt;b]]&gt;&lt;/Note&gt; and returns the Note element,
        /// not the section.
        /// </summary>
        internal static XmlNode SetCDataChild(this XmlNode xmlNode, string element, string value)
        {
            XmlNode node = xmlNode.SelectOrCreateChild(element);
            XmlCDataSection cd = node.OwnerDocument.CreateCDataSection(value);
            cd.Value = value;
            XmlNode en = node.PrependChild(cd);
            return node;
        }

        /// <summary>
        /// Reads two levels down: xmlNode's first child is taken as the element SetCDataChild made,
        /// and that element's first child as the CDATA section. Pass the parent the writer was
        /// called on, with the CDATA element as its first child; the fallback comes back when
        /// either level is missing.
        /// </summary>
        internal static string GetCDataValue(this XmlNode xmlNode, string value)
        {
            string result = value;
            if (xmlNode.FirstChild != null)
            {
                if (xmlNode.FirstChild.FirstChild != null)
                {
                    XmlCDataSection cd = xmlNode.FirstChild.FirstChild as XmlCDataSection;
                    result = cd.Value;
                }
            }
            return result;
        }
        /// <summary>
        /// Finds the element with SelectSingleNode, using an XPath relative to xmlNode and taking
        /// the first match, then reads the CDATA section that is its first child. On the parent
        /// from the SetCDataChild example, ("Note", "") gives "a&lt;b"; when no element matches,
        /// value is returned.
        /// </summary>
        internal static string GetCDataValue(this XmlNode xmlNode, string element, string value)
        {
            string result = value;
            XmlNode node = xmlNode.SelectSingleNode(element);
            if (node != null)
            {
                XmlCDataSection cd = node.FirstChild as XmlCDataSection;
                result = cd.Value;
            }
            return result;
        }

        /// <summary>
        /// Replaces the contents rather than merging: the target is cleared first, then each pair
        /// of other is added in its enumeration order.
        /// </summary>
        internal static void AddAllEntries(this IDictionary<string, string> dictionary, System.Collections.Generic.IDictionary<string, string> other)
        {
            dictionary.Clear();
            foreach (System.Collections.Generic.KeyValuePair<string, string> item in other)
            {
                dictionary.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Writes one wrapper element with one item child per pair, the key in attribute "k" and
        /// the value in "v". {"x":"1"} with "Map" and "Entry" gives &lt;Map&gt;&lt;Entry k="x"
        /// v="1"/&gt;&lt;/Map&gt;. An empty table writes no wrapper, which ReadAttributeEntries
        /// reads back as an empty dictionary.
        /// </summary>
        internal static void SetAttributeElements(this XmlNode xmlNode, System.Collections.Generic.IDictionary<string, string> table, string element, string item)
        {
            if (table.Count > 0)
            {
                XmlNode stableNode = xmlNode.SelectOrCreateChild(element);
                foreach (System.Collections.Generic.KeyValuePair<string, string> pair in table)
                {
                    XmlNode itemNode = stableNode.SelectOrCreateChild(item);
                    // The extension overload takes the value first and the attribute name second,
                    // so pair.Key lands in attribute "k".
                    itemNode.SetAttribute(pair.Key, "k");
                    itemNode.SetAttribute(pair.Value, "v");
                }
            }
        }
        /// <summary>
        /// Clears the dictionary, then reads every item under every wrapper matching the relative
        /// path element/item, with an empty string where "k" or "v" is missing. Keys go in through
        /// Add, so a key seen twice makes a Dictionary throw. That happens, for example, when the
        /// table was written twice under the same node, because each write appends a new wrapper.
        /// </summary>
        internal static void ReadAttributeEntries(this XmlNode xmlNode, System.Collections.Generic.IDictionary<string, string> dictionary, string element, string item)
        {
            dictionary.Clear();
            foreach (XmlNode node in xmlNode.SelectNodes(element + "/" + item + ""))
            {
                string key = node.GetAttribute("", "k");
                string value = node.GetAttribute("", "v");
                dictionary.Add(key, value);
            }
        }

        /// <summary>
        /// Formats with the invariant culture, so the text does not depend on regional settings and
        /// the int reader parses it the same way. -1200 becomes "-1200", with no group separators.
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, int value, string name)
        {
            return xmlNode.SetAttribute(value.ToString(CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// bool.ToString yields "True" or "False" whatever the provider, and Convert.ToBoolean in
        /// the bool reader accepts both.
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, bool value, string name)
        {
            return xmlNode.SetAttribute(value.ToString(CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// Takes structs that have no overload of their own, chiefly enums: ToString writes the
        /// member name, such as "Left", and GetAttribute&lt;T&gt; turns it back with Enum.Parse.
        /// Types with an exact overload here, such as int or Color, still bind to that one.
        /// ToString is called without a culture.
        /// </summary>
        internal static XmlAttribute SetAttribute<T>(this XmlNode xmlNode, T value, string name) where T : struct
        {
            return xmlNode.SetAttribute(value.ToString(), name);
        }

        /// <summary>
        /// Stores the colour as its packed 32-bit ARGB integer, formatted with string table entry
        /// 52124. The Color reader parses the text as a hexadecimal integer and rebuilds the colour
        /// with FromArgb, so a named colour comes back as a plain ARGB value without its name.
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, System.Drawing.Color value, string name)
        {
            int argb = value.ToArgb();
            return xmlNode.SetAttribute(argb.ToString(StringTable.ReadString(52124), CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// Only Ticks is kept, so DateTimeKind is lost and the reader returns a DateTime of kind
        /// Unspecified with the same ticks. Midnight on 1 January of year 1 is written as "0".
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, System.DateTime value, string name)
        {
            return xmlNode.SetAttribute(value.Ticks.ToString(CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// TimeSpan ticks are signed, so minus one second is written as "-10000000" and read back
        /// by the TimeSpan reader.
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, System.TimeSpan value, string name)
        {
            return xmlNode.SetAttribute(value.Ticks.ToString(CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// The overload every other writer ends in. A null value writes nothing and returns null,
        /// leaving any earlier attribute of that name as it was. Otherwise the attribute is created
        /// through the owner document and appended to the node's collection, which replaces an
        /// attribute with the same name.
        /// </summary>
        internal static XmlAttribute SetAttribute(this XmlNode xmlNode, string value, string name)
        {
            XmlAttribute attribute = null;
            if (value != null)
            {

                XmlDocument document = xmlNode.OwnerDocument;
                attribute = document.CreateAttribute(name);
                attribute.Value = value;
                xmlNode.Attributes.Append(attribute);
            }
            return attribute;
        }

        /// <summary>
        /// Writes an untyped value with Convert.ToString in the invariant culture, so a boxed 1.5
        /// becomes "1.5"; a null value writes nothing.
        /// </summary>
        internal static void SetAttribute(this XmlNode xmlNode, object value, WelleNor.VariableType type, string name)

        {
            if (value == null)
            {
                return;
            }
            XmlAttribute attribute = xmlNode.SetAttribute(Convert.ToString(value, CultureInfo.InvariantCulture), name);
        }

        /// <summary>
        /// Each typed reader follows one pattern: start from the fallback, replace it only if the
        /// attribute exists and its text converts, and swallow any exception. "12" gives 12, while
        /// "", "abc" (FormatException) or "99999999999" (OverflowException) leave the fallback.
        /// </summary>
        internal static int GetAttribute(this XmlNode xmlNode, int value, string name)
        {
            int result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToInt32(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Convert.ToSingle with the invariant culture treats a comma as a group separator, so
        /// "1.5" gives 1.5 but "1,5" gives 15 rather than the fallback; the double and decimal
        /// readers behave the same way.
        /// </summary>
        internal static float GetAttribute(this XmlNode xmlNode, float value, string name)
        {
            float result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToSingle(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }
        internal static double GetAttribute(this XmlNode xmlNode, double value, string name)
        {
            double result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToDouble(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }

        internal static decimal GetAttribute(this XmlNode xmlNode, decimal value, string name)
        {
            decimal result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToDecimal(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Only 0 to 255 fits, so "256" or "-1" overflow and leave the fallback.
        /// </summary>
        internal static byte GetAttribute(this XmlNode xmlNode, byte value, string name)
        {
            byte result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToByte(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Only -128 to 127 fits; "128" leaves the fallback.
        /// </summary>
        internal static sbyte GetAttribute(this XmlNode xmlNode, sbyte value, string name)
        {
            sbyte result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToSByte(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }

        internal static short GetAttribute(this XmlNode xmlNode, short value, string name)
        {
            short result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToInt16(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }

        internal static ushort GetAttribute(this XmlNode xmlNode, ushort value, string name)
        {
            ushort result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToUInt16(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Unsigned, so "-1" overflows and leaves the fallback.
        /// </summary>
        internal static ulong GetAttribute(this XmlNode xmlNode, ulong value, string name)
        {
            ulong result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToUInt64(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Convert.ToChar needs a string of exactly one character, so "" or "ab" leave the
        /// fallback; no culture applies.
        /// </summary>
        internal static char GetAttribute(this XmlNode xmlNode, char value, string name)
        {
            char result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToChar(attribute.Value);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Convert.ToBoolean accepts "True" or "false" in any case, but "1" or "yes" throw and
        /// leave the fallback.
        /// </summary>
        internal static bool GetAttribute(this XmlNode xmlNode, bool value, string name)
        {
            bool result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToBoolean(attribute.Value);
                }
            }
            catch
            {
            }
            return result;
        }

        internal static uint GetAttribute(this XmlNode xmlNode, uint value, string name)
        {
            uint result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToUInt32(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }
        internal static long GetAttribute(this XmlNode xmlNode, long value, string name)
        {
            long result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Convert.ToInt64(attribute.Value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// A present but empty attribute returns "", not the fallback; only a missing attribute
        /// gives the fallback.
        /// </summary>
        internal static string GetAttribute(this XmlNode xmlNode, string value, string name)
        {
            string result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = attribute.Value;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the value from ticks with kind Unspecified; ticks outside the DateTime range
        /// make the constructor throw, which leaves the fallback.
        /// </summary>
        internal static System.DateTime GetAttribute(this XmlNode xmlNode, System.DateTime value, string name)
        {
            System.DateTime result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    long ticks = Convert.ToInt64(attribute.Value, CultureInfo.InvariantCulture);
                    result = new System.DateTime(ticks);
                }
            }
            catch
            {
            }

            return result;
        }

        internal static System.TimeSpan GetAttribute(this XmlNode xmlNode, System.TimeSpan value, string name)
        {
            System.TimeSpan result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    long ticks = Convert.ToInt64(attribute.Value, CultureInfo.InvariantCulture);
                    result = new System.TimeSpan(ticks);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// The Guid string constructor accepts several layouts, such as with or without hyphens or
        /// braces; any other text leaves the fallback.
        /// </summary>
        internal static System.Guid GetAttribute(this XmlNode xmlNode, System.Guid value, string name)
        {
            System.Guid result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = new System.Guid(attribute.Value);
                }
            }
            catch
            {
            }

            return result;
        }
        /// <summary>
        /// "FFFF0000" parses to -65536, which FromArgb turns into opaque red (A 255, R 255, G 0, B
        /// 0); text that is not hexadecimal leaves the fallback.
        /// </summary>
        internal static System.Drawing.Color GetAttribute(this XmlNode xmlNode, System.Drawing.Color value, string name)
        {
            System.Drawing.Color result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = System.Drawing.Color.FromArgb(Int32.Parse(attribute.Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and accepts a member name, comma-separated flag names or
        /// numeric text, so "2" gives the value 2 even with no member for it. When T is not an
        /// enum, Enum.Parse throws and the fallback is returned.
        /// </summary>
        internal static T GetAttribute<T>(this XmlNode xmlNode, T value, string name)
        {
            object result = value;
            try
            {
                XmlAttribute attribute = xmlNode.Attributes[name];
                if (attribute != null)
                {
                    result = Enum.Parse(typeof(T), attribute.Value);
                }
            }
            catch
            {
            }
            // The cast back to T is outside the try, but result only holds either the fallback or a
            // value parsed as T, so it matches.
            return (T)result;
        }

        /// <summary>
        /// Unlike the attribute readers, Int32.TryParse here uses the current culture. Null or ""
        /// give defaultValue, " 42 " gives 42, and "4.0" gives defaultValue.
        /// </summary>
        internal static int ParseIntOrDefault(this string text, int defaultValue)
        {
            int parsed;

            if (!Int32.TryParse(text, out parsed))
            {
                parsed = defaultValue;
            }
            return parsed;
        }
    }
}
