// Stand-in for DevExpress.XtraEditors.Registrator (WinForms-based, only the members WelleNor
// calls): the table that ties an editor name to its editor and repository item types. An
// editor's Properties and RepositoryItem.CreateEditor are made through it, so editors the
// project registers work the same way as the built-in ones.
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
	/// <summary>Names the static method that registers a custom repository item.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class UserRepositoryItemAttribute : Attribute
	{
		public UserRepositoryItemAttribute(string registrationMethodName)
		{
			RegistrationMethodName = registrationMethodName;
		}

		public string RegistrationMethodName { get; private set; }
	}

	public class EditorClassInfo
	{
		/// <summary>The view info, painter and image serve drawing only, which the WinForms controls
		/// beneath the editors do themselves, so they are not kept.</summary>
		public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
		{
			Name = name;
			EditorType = editorType;
			RepositoryType = repositoryType;
		}

		public string Name { get; private set; }

		public Type EditorType { get; private set; }

		public Type RepositoryType { get; private set; }
	}

	public class EditorClassInfoCollection : CollectionBase
	{
		/// <summary>The editor registered under name, or null.</summary>
		public EditorClassInfo this[string name]
		{
			get
			{
				foreach (EditorClassInfo info in List)
				{
					if (info.Name == name)
						return info;
				}
				return null;
			}
		}

		/// <summary>A second registration under the same name takes the place of the first.</summary>
		public void Add(EditorClassInfo info)
		{
			EditorClassInfo old = this[info.Name];
			if (old != null)
				List.Remove(old);
			List.Add(info);
		}
	}

	public class EditorRegistrationInfo
	{
		static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();

		EditorRegistrationInfo()
		{
			Editors = new EditorClassInfoCollection();
			Register("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
			Register("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
			Register("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
			Register("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
			Register("MemoExEdit", typeof(MemoExEdit), typeof(RepositoryItemMemoExEdit));
			Register("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit));
			Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
			Register("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox));
			Register("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
			Register("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
			Register("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
			Register("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
		}

		public static EditorRegistrationInfo Default
		{
			get { return defaultInfo; }
		}

		public EditorClassInfoCollection Editors { get; private set; }

		void Register(string name, Type editorType, Type repositoryType)
		{
			Editors.Add(new EditorClassInfo(name, editorType, repositoryType, null, null, true, null));
		}

		internal RepositoryItem CreateRepositoryItem(string editorName)
		{
			return (RepositoryItem)Activator.CreateInstance(Editors[editorName].RepositoryType);
		}

		internal BaseEdit CreateEditor(string editorName)
		{
			return (BaseEdit)Activator.CreateInstance(Editors[editorName].EditorType);
		}
	}
}
