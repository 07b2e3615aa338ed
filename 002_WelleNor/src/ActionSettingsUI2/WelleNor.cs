/*
 * Declares shared settings types: a three-step level, combinable bit flags, an interface for
 * saving and loading settings through XML nodes, and a change-event handler signature.
 */
using System.Xml;
namespace WelleNor.ActionSettingsUI2
{
    public enum OptionLevel
    {
        /// <summary>
        /// Implicit values run 0, 1, 2, so levels compare in declaration order.
        /// </summary>
        Low,
        Medium,
        High
    }

    public enum ValueFlags
    {
        /// <summary>
        /// Each named member holds one distinct bit, so members combine with bitwise OR; None is
        /// the empty combination.
        /// </summary>
        None = 0,
        Flag1 = 1,
        Flag2 = 2,
        Flag3 = 4,
        Flag4 = 8,
        Flag5 = 0x10,
        Flag6 = 0x20,
        Flag7 = 0x40,
        Flag8 = 0x80,
        Flag9 = 0x100,
        Flag10 = 0x200,
        Flag11 = 0x400,
        Flag12 = 0x800,
        Flag13 = 0x1000,
        Flag14 = 0x2000,
        Flag15 = 0x4000,
        Flag16 = 0x8000,
        Flag17 = 0x10000,
        Flag18 = 0x20000,
        Flag19 = 0x40000,
        Flag20 = 0x80000,
        Flag21 = 0x100000,
        Flag22 = 0x200000,
        Flag23 = 0x400000,
        Flag24 = 0x800000,
        Flag25 = 0x1000000,
        Flag26 = 0x2000000,
        Flag27 = 0x4000000,
        Flag28 = 0x8000000,
        Flag29 = 0x10000000,
        Flag30 = 0x20000000,
        Flag31 = 0x40000000
    }

    internal interface ISettingsPersistable
    {
        void SaveSettings(XmlNode node);
        void LoadSettings(XmlNode node);
        /// <summary>
        /// The parent has the same interface type, so persistable objects can link to one another.
        /// </summary>
        void SetParent(ISettingsPersistable parent);
        bool HasChanges();
        string GetXmlNodeName();
    }

    internal delegate void ChangedEventHandler(object sender, ChangeEventArgs e);
}
