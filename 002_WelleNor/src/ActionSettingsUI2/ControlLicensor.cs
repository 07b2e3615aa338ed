/*
 * Holds product constants, a component-model license provider backed by a per-type cache of
 * ComRegistryStore objects, and a small editor control with a label and a memo box. GetLicense
 * only finds a store for a type after SaveLicense has put one in the cache. At design time the
 * provider writes a key from that store into the license context. At run time it reads the saved
 * key back into the cached store. RuntimeLicense wraps the store, and MessageDialog moves text
 * between its memo and EditState.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
	#region AppConstants

	internal sealed class AppConstants
	{
		#region Product information

		internal const string BuildNumber = "130904";

		internal const string HelpFileName = "WelleNor.chm";

		internal const string SupportUrl = "http://www.peldavo.example/support.htm";

		internal const string TrialExtensionMailto = "mailto:sales@peldavo.example?"
			+ "Subject=Request For Trial Extension";

		internal const string InstallDirKey = "InstallDir";

		internal const string ProjectFileExtension = ".hbproj";

		internal const string ProjectFileTypeName = "WelleNor.ProjectFile";

		internal const string ProjectFileDescription = "WelleNor Project File";
		
		internal const string RegistryKeyPath = "Software\\"
			+ "LogicNPSoftware\\"
			+ "WelleNor";

		internal const string OrderUrl = "http://www.peldavo.example/wellenor/order.htm";

		internal const string ProductName = "WelleNor";

		internal const string NewProjectTitle = "New WelleNor Project";

		internal const string ProductTitle = "WelleNor";

		internal const string ProductHomeUrl = "http://www.peldavo.example/wellenor/wellenor.htm";

		internal const string SettingsFileName = "WelleNor.settings";

		internal const string GlobalProjectFileName = "Global.hbproj";

		internal const string OptionsFileName = "WelleNorOptions.xml";

		#endregion

		#region File format

		internal const int FormatVersion = 1;

		#endregion
	}
	#endregion

	#region RuntimeLicense

	[ComVisible(false)]
	public sealed class RuntimeLicense : License
	{
		#region Fields

		/// <summary>
		/// Same instance as the cached store handed over by GetLicense, so Dispose releases the
		/// shared store.
		/// </summary>
		private ComRegistryStore registryStore;
		#endregion

		#region Constructor

		public RuntimeLicense(ComRegistryStore store)
		{
			registryStore = store;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Read from the store on each access rather than captured at construction, so later loads
		/// into the store show up here.
		/// </summary>
		public override string LicenseKey
		{
			get
			{
				return registryStore.GetLicenseKey();
			}
		}
		#endregion

		#region Methods

		public override void Dispose()
		{
			registryStore.Release();
		}
		#endregion

		[System.Runtime.CompilerServices.SpecialName]
		public ComRegistryStore GetWrappedLicense()
		{
			return registryStore;
		}
	}
	#endregion

	#region RuntimeLicenseProvider

	[ComVisible(false)]
	public sealed class RuntimeLicenseProvider : LicenseProvider
	{
		#region Registration

		public RuntimeLicenseProvider()
		{
		}

		/// <summary>
		/// Keyed by Type, one store per type: saving again for a type replaces the entry, and the
		/// Hashtable indexer yields null for an unknown type.
		/// </summary>
		internal static Hashtable LicenseCache = new Hashtable();

		public static void SaveLicense(
			Type type,
			ComRegistryStore store)
		{
			LicenseCache[type] = store;
		}
		
		public static ComRegistryStore LoadLicense(
			Type type)
		{
			return LicenseCache[type] as ComRegistryStore;
		}

		#endregion

		#region LicenseProvider

		/// <summary>
		/// Any exception during lookup or loading is swallowed and null is returned.
		/// </summary>
		public override License GetLicense(
			LicenseContext context,
			Type type,
			object instance,
			bool allowExceptions)
		{
			try
			{
				#region Lookup

				ComRegistryStore provider = null;
				
				provider = LicenseCache[type] as ComRegistryStore;

				string pKey = null;

				if (context.UsageMode == LicenseUsageMode.Designtime)
				{
					#region Design time

					if (provider == null) return null;

					// A store with no key yet gets one load attempt before the key to save is
					// chosen.
					if (string.IsNullOrEmpty(provider.GetLicenseKey()))
					{
						bool cflag = provider.TryLoad();
					}

					// An enabled store saves its token instead of its raw key; this value is what
					// run time later gets from GetSavedLicenseKey.
					pKey =
						provider.IsEnabled ?
						provider.GetToken() :
						provider.GetLicenseKey();

					context.SetSavedLicenseKey(
						type,
						pKey);

					return new RuntimeLicense(provider);
					#endregion
				}
				else
				{
					#region Run time

					string vdstr = context.GetSavedLicenseKey(
						type,
						null);

					// An empty or missing saved key leaves the store's current contents as they
					// are.
					if (string.IsNullOrEmpty(vdstr) == false)
					{
						provider.LoadFromText(vdstr);
					}
					#endregion

					return new RuntimeLicense(provider);
				}
				#endregion
			}
			catch
			{
			}

			return null;
		}
		#endregion
	}
	#endregion

	#region MessageDialog

	internal sealed class MessageDialog : BaseEditorControl
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.LabelControl labelControl;

		private DevExpress.XtraEditors.MemoEdit memoEdit;
		#endregion

		#region Constructor

		public MessageDialog()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose

		protected override void Dispose(
			bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Designer

		/// <summary>
		/// Lays out the label at the top and the memo docked to the bottom of a 412 by 119 control.
		/// </summary>
		private void InitializeComponent()
		{
			labelControl = new DevExpress.XtraEditors.LabelControl();
			memoEdit = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(memoEdit.Properties)).BeginInit();
			SuspendLayout();
			labelControl.Location = new System.Drawing.Point(0, 3);
			labelControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl.Name = StringTable.ReadString(19347);
			labelControl.Size = new System.Drawing.Size(20, 13);
			labelControl.TabIndex = 1;
			labelControl.Text = StringTable.ReadString(19354);
			memoEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
			memoEdit.Location = new System.Drawing.Point(0, 26);
			memoEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			memoEdit.Name = StringTable.ReadString(52740);
			memoEdit.Size = new System.Drawing.Size(412, 93);
			memoEdit.TabIndex = 2;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(memoEdit);

			Controls.Add(labelControl);
			Name = StringTable.ReadString(99339);
			Size = new System.Drawing.Size(412, 119);
			((System.ComponentModel.ISupportInitialize)(memoEdit.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		#region SaveState

		internal override void SaveState()
		{
			// Pairs with RestoreState: the memo text round-trips through EditState.defaultValue.
			EditState.defaultValue = memoEdit.Text;
		}
		#endregion

		#region RestoreState

		internal override void RestoreState()
		{
			memoEdit.Text = EditState.defaultValue as string;

			// The label shows the variable name, not a fixed caption.
			labelControl.Text = EditState.variableName;
		}
		#endregion
	}
	#endregion
}
