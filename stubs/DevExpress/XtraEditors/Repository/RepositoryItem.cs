// Stand-in for DevExpress.XtraEditors.Repository (WinForms-based, only the members WelleNor
// calls): the settings object behind every editor. As in DevExpress, an editor's events are
// kept by its repository item, so handlers added to either reach the same list, and Assign
// copies settings and handlers onto another item. An editor made by CreateEditor (in a bar or a
// tree list cell) raises the handlers of the item it was made from, those added later too.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		static readonly object keyDown = new object();
		static readonly object editValueChanged = new object();

		EventHandlerList handlers = new EventHandlerList();
		bool readOnly;
		int initCount;

		public RepositoryItem()
		{
			Appearance = new AppearanceObject();
			AutoHeight = true;
		}

		/// <summary>The name the editor type is registered under in EditorRegistrationInfo.</summary>
		public virtual string EditorTypeName
		{
			get { return ""; }
		}

		public string Name { get; set; }

		public bool AutoHeight { get; set; }

		public BorderStyles BorderStyle { get; set; }

		public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

		public AppearanceObject Appearance { get; private set; }

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				OnPropertiesChanged();
			}
		}

		/// <summary>The editor these settings belong to; null for a stand-alone item.</summary>
		public BaseEdit OwnerEdit { get; private set; }

		public event KeyEventHandler KeyDown
		{
			add { AddHandler(keyDown, value); }
			remove { RemoveHandler(keyDown, value); }
		}

		public event EventHandler EditValueChanged
		{
			add { AddHandler(editValueChanged, value); }
			remove { RemoveHandler(editValueChanged, value); }
		}

		public virtual void BeginInit()
		{
			initCount++;
		}

		public virtual void EndInit()
		{
			initCount--;
			OnPropertiesChanged();
		}

		/// <summary>Copies the settings and event handlers of item onto this one.</summary>
		public virtual void Assign(RepositoryItem item)
		{
			handlers = new EventHandlerList();
			handlers.AddHandlers(item.handlers);
			readOnly = item.readOnly;
			AutoHeight = item.AutoHeight;
			BorderStyle = item.BorderStyle;
			Appearance.Assign(item.Appearance);
			OnPropertiesChanged();
		}

		/// <summary>Makes an editor of the registered type, with these settings and this item's handlers.</summary>
		public virtual BaseEdit CreateEditor()
		{
			BaseEdit editor = EditorRegistrationInfo.Default.CreateEditor(EditorTypeName);
			editor.Properties.Assign(this);
			editor.Properties.handlers = handlers;
			return editor;
		}

		internal void SetOwnerEdit(BaseEdit editor)
		{
			OwnerEdit = editor;
		}

		internal void AddHandler(object key, Delegate value)
		{
			handlers.AddHandler(key, value);
		}

		internal void RemoveHandler(object key, Delegate value)
		{
			handlers.RemoveHandler(key, value);
		}

		internal Delegate GetHandler(object key)
		{
			return handlers[key];
		}

		internal void RaiseKeyDown(object sender, KeyEventArgs e)
		{
			KeyEventHandler handler = (KeyEventHandler)handlers[keyDown];
			if (handler != null)
				handler(sender, e);
		}

		internal void RaiseEditValueChanged(object sender)
		{
			EventHandler handler = (EventHandler)handlers[editValueChanged];
			if (handler != null)
				handler(sender, EventArgs.Empty);
		}

		/// <summary>Lets the owner editor show a changed setting (once initialization has ended).</summary>
		protected internal void OnPropertiesChanged()
		{
			if (initCount == 0 && OwnerEdit != null)
				OwnerEdit.OnPropertiesChanged();
		}
	}

	public class RepositoryItemCollection : CollectionBase
	{
		public RepositoryItem this[int index]
		{
			get { return (RepositoryItem)List[index]; }
		}

		public int Add(RepositoryItem item)
		{
			return List.Add(item);
		}

		public void AddRange(RepositoryItem[] items)
		{
			foreach (RepositoryItem item in items)
				List.Add(item);
		}
	}
}
