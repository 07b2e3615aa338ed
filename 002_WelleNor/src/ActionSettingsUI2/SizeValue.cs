/*
 * Holds a size as a raw value plus a unit, stored as two attributes on an XML node under a
 * caller-given prefix. It can copy itself from another instance and converts the size to bytes,
 * caching the first result.
 */
using System.Xml;
using WelleNor;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SizeValue
    {
        internal SizeValue(object value, SizeUnit sizeUnit)
        {
            this.rawValue = value;
            this.unit = sizeUnit;
        }

        internal void SaveSettings(XmlNode node, string prefix)
        {
            // Attribute names are the prefix joined with a fixed suffix, so several sizes can be
            // stored on one node.
            CommonHelpers.SetAttribute(node, ObjectToStringCaller.Apply(this.rawValue), SingletonHolder0842.Invoke(prefix, StringTable.ReadString(21002)));
            CommonHelpers.SetAttribute<SizeUnit>(node, this.unit, SingletonHolder0842.Invoke(prefix, StringTable.ReadString(101031)));
        }

        internal void LoadSettings(XmlNode node, string prefix)
        {
            // If the attribute is missing, a fixed string-table default is used. The unit below
            // keeps its current value in that case.
            this.rawValue = CommonHelpers.GetAttribute(node, StringTable.ReadString(19970), SingletonHolder0842.Invoke(prefix, StringTable.ReadString(21002)));
            this.unit = CommonHelpers.GetAttribute<SizeUnit>(node, this.unit, SingletonHolder0842.Invoke(prefix, StringTable.ReadString(101031)));
        }

        internal void CopyFrom(SizeValue src)
        {
            this.rawValue = src.rawValue;
            this.unit = src.unit;
        }

        /// <summary>
        /// The raw value is converted to a long and scaled by its unit. For example, 5 with MB
        /// gives 5 × 1048576 = 5242880. A unit that matches none of the three branches is left
        /// unscaled. The result is cached on the first call and returned unchanged on every later
        /// call.
        /// </summary>
        internal long GetSizeInBytes()
        {
            if (!this.sizeComputed)
            {
                this.sizeInBytes = ActionRegistry.ActiveManager.ToLong(this.rawValue);
                if (this.unit == SizeUnit.KB)
                {
                    this.sizeInBytes *= BytesPerKilobyte;
                }
                else if (this.unit == SizeUnit.MB)
                {
                    this.sizeInBytes *= BytesPerMegabyte;
                }
                else if (this.unit == SizeUnit.GB)
                {
                    this.sizeInBytes *= BytesPerGigabyte;
                }
                this.sizeComputed = true;
            }
            return this.sizeInBytes;
        }

        private const long BytesPerKilobyte = 1024L;

        private const long BytesPerMegabyte = 1048576L;

        private const long BytesPerGigabyte = 1073741824L;

        /// <summary>
        /// New instances start as 0 in MB until settings are loaded or copied.
        /// </summary>
        internal object rawValue = 0;

        internal SizeUnit unit = SizeUnit.MB;

        private bool sizeComputed;

        private long sizeInBytes;
    }
}
