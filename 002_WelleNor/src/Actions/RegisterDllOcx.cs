using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;


namespace WelleNor.Actions
{
    /// <summary>
    /// RegisterDllOcx Action. 
    /// </summary>
    public sealed class RegisterDllOcx : RunExternalProgramAction
    {
        internal string filePath;
        internal RegisterAction registerAction;
        internal bool callDllInstall;
        internal string dllInstallArguments;
        internal bool dontCallDllRegisterServer;

        #region Constructor

        /// <summary>
        /// Represents a RegisterDllOcx Action.
        /// </summary>
        public RegisterDllOcx()
        {
        }

        #endregion

        #region Action members

        /// <summary>
        /// Gets the name of the Action.
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(113042);
        }

        /// <summary>
        /// Gets the summary of the Action.
        /// </summary>
        internal override string GetDescription()
        {
            string result = StringTable.ReadString(113111);
            // Any registerAction other than Register gets the second text, so the summary shows
            // one of exactly two words.
            return CommonHelpers.Format(result, new object[] { filePath, registerAction == RegisterAction.Register ? StringTable.ReadString(35047) : StringTable.ReadString(34997) }); 
        }

        /// <summary>
        /// Gets the icon of the Action.
        /// </summary>
        internal override Image GetIcon()
        {
            return IconHolder.GetImage();
        }

        /// <summary>
        /// Adds the dependencies of the Action to the given list.
        /// </summary>
        /// <param name="dependencies">List to add the dependencies to.</param>
        internal override void AddDependencies(List<string> dependencies)
        {
            // The base dependencies are added first; this action then adds two files of its own to
            // the same list.
            base.AddDependencies(dependencies);
            ListAdder.AddFileToList(dependencies, StringTable.ReadString(113156));
            ListAdder.AddFileToList(dependencies, StringTable.ReadString(113177));
        }

        #endregion Action members

        # region Properties
        public string File
        {
            get { return filePath; }
            set { filePath = value; }
        }
        public RegisterAction Action
        {
            get { return registerAction; }
            set { registerAction = value; }
        }
        public bool CallDllInstall
        {
            get { return callDllInstall; }
            set { callDllInstall = value; }
        }
        public string DllInstallArguments
        {
            get { return dllInstallArguments; }
            set { dllInstallArguments = value; }
        }
        public bool DontCallDllRegisterServer
        {
            get { return dontCallDllRegisterServer; }
            set { dontCallDllRegisterServer = value; }
        }
        # endregion

        #region Methods

        /// <summary>
        /// Prepares the program to run and its command line.
        /// </summary>
        internal override void Prepare()
        {
            // Every field below is set before base.Prepare runs, so the base works on the final
            // values.
            LogOutputEnabled = false;
            ExePath = StringTable.ReadString(113190);

            ExpandValue(StringTable.ReadString(113215));
            // The flag is true only for Unregister; Register and any other value leave it false.
            AppendLog(StringTable.ReadString(23567), registerAction == RegisterAction.Unregister);

            // The DllInstall part is built only when callDllInstall is set. Null or empty
            // arguments give an empty string instead of formatted text.
            if (callDllInstall)
            {
                AppendCommand(StringTable.ReadString(23499), CommonHelpers.IsNullOrEmpty(dllInstallArguments) ? "" : SingletonHolder0842.BuildFormattedString(StringTable.ReadString(21876), dllInstallArguments));
                AppendLog(StringTable.ReadString(113220), dontCallDllRegisterServer);
            }
            // Only the expanded form is appended; the field keeps the stored text, so a second
            // Prepare expands the stored path again.
            ExpandValue(filePath);

            base.Prepare();
        }

        /// <summary>
        /// Serializes the properties to the given <paramref name="privateDataNode"/>.
        /// </summary>
        /// <param name="privateDataNode">Node to serialize the Action properties to.</param>
        internal override void SaveToXml(XmlNode privateDataNode)
        {
            // The base attributes are written first. Each attribute name comes from the string
            // table, and LoadFromXml must use the same name for a value to round-trip.
            base.SaveToXml(privateDataNode);
            CommonHelpers.SetAttribute(privateDataNode, filePath, StringTable.ReadString(4240));
            CommonHelpers.SetAttribute<RegisterAction>(privateDataNode, registerAction, StringTable.ReadString(5406));
            CommonHelpers.SetAttribute(privateDataNode, callDllInstall, StringTable.ReadString(113225));
            CommonHelpers.SetAttribute(privateDataNode, dllInstallArguments, StringTable.ReadString(113254));
            CommonHelpers.SetAttribute(privateDataNode, dontCallDllRegisterServer, StringTable.ReadString(113293));
        }
        /// <summary>
        /// Initializes action properties from the given <paramref name="privateDataNode"/>.
        /// </summary>
        /// <param name="privateDataNode">Node to use while de-serializing the object.</param>
        internal override void LoadFromXml(XmlNode privateDataNode)
        {
            base.LoadFromXml(privateDataNode);
            // The current field value is passed as the fallback, so a missing attribute leaves
            // that field unchanged.
            filePath = CommonHelpers.GetAttribute(privateDataNode, filePath, StringTable.ReadString(4240));
            registerAction = CommonHelpers.GetAttribute<RegisterAction>(privateDataNode, registerAction, StringTable.ReadString(5406));
            callDllInstall = CommonHelpers.GetAttribute(privateDataNode, callDllInstall, StringTable.ReadString(113225));
            dllInstallArguments = CommonHelpers.GetAttribute(privateDataNode, dllInstallArguments, StringTable.ReadString(113254));
            dontCallDllRegisterServer = CommonHelpers.GetAttribute(privateDataNode, dontCallDllRegisterServer, StringTable.ReadString(113293));
        }

        /// <summary>
        /// Copies the properties of the given action.
        /// </summary>
        /// <param name="newAction">Action to copy the properties from.</param>
        internal override void CopyFrom(Action newAction)
        {
            base.CopyFrom(newAction);

            // An "as" cast gives null for any other action type, and the next line then throws.
            // Callers must pass a RegisterDllOcx.
            RegisterDllOcx clonedAction = newAction as RegisterDllOcx;
            filePath = clonedAction.filePath;
            registerAction = clonedAction.registerAction;
            callDllInstall = clonedAction.callDllInstall;
            dllInstallArguments = clonedAction.dllInstallArguments;
            dontCallDllRegisterServer = clonedAction.dontCallDllRegisterServer;
        }

        /// <summary>
        /// Adds action setting pages to the given setting pages parameter.
        /// </summary>
        /// <param name="actionSettingsPages"></param>
        /// <param name="calledPageCountForOneAction"></param>
        internal override void AddSettingsPages(List<IActionSettingsPage> actionSettingsPages, ref int calledPageCountForOneAction)
        {
            // The base pages are added first, so this action's own page comes after them.
            base.AddSettingsPages(actionSettingsPages, ref calledPageCountForOneAction);
            SettingsPageAdder.Add(actionSettingsPages, new RegisterDllOcxSettingsControl());
        }
        #endregion Methods
    }
}
