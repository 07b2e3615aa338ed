using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Saving and loading settings objects, actions and lists of them as XML elements.
	/// </summary>
	internal static partial class CommonHelpers
	{
		#region Type names

		/// <summary>
		/// The name an action type is saved under; Type.GetType resolves it in this assembly.
		/// </summary>
		internal static string ActionName(this Type type)
		{
			return type.FullName;
		}

		/// <summary>
		/// The name any other settings type is saved under; Type.GetType resolves it in this
		/// assembly.
		/// </summary>
		internal static string VarTypeName(this Type type)
		{
			return type.FullName;
		}

		/// <summary>
		/// Creates an object of the named type through its parameterless constructor, public or
		/// not. An unknown name throws TypeLoadException.
		/// </summary>
		internal static object CreateFromTypeName(string typeName)
		{
			return Activator.CreateInstance(Type.GetType(typeName, true), true);
		}

		/// <summary>
		/// Creates the object an element was saved from, by its type attribute; without one, an
		/// object of the given type.
		/// </summary>
		internal static object GetObjectFromName(XmlNode node, Type type)
		{
			return CreateFromTypeName(GetAttribute(node, GetTypeName(type), EngineConsts.xmlAttributeType));
		}

		#endregion

		#region Identifiers

		internal static string NewId()
		{
			return Guid.NewGuid().ToString();
		}

		#endregion

		#region One object

		/// <summary>
		/// Saves the object into a new child element of the given name.
		/// </summary>
		internal static void WriteObject(XmlNode parent, ISettingsPersistable obj, string element)
		{
			XmlNode node = parent.OwnerDocument.CreateElement(element);
			parent.AppendChild(node);
			obj.SaveSettings(node);
		}

		/// <summary>
		/// Loads the object from the first child element of the given name; without one, the
		/// object is left as it is.
		/// </summary>
		internal static void ReadObject(XmlNode parent, ISettingsPersistable obj, string element)
		{
			XmlNode node = parent[element];
			if (node != null)
				obj.LoadSettings(node);
		}

		/// <summary>
		/// Copies the source's settings into the target through the target's SetParent.
		/// </summary>
		internal static void CopySettings(ISettingsPersistable target, ISettingsPersistable source)
		{
			target.SetParent(source);
		}

		/// <summary>
		/// A new object with the same settings, made by saving the source and loading the copy.
		/// </summary>
		internal static T Clone<T>(T source) where T : ISettingsPersistable, new()
		{
			XmlDocument document = new XmlDocument();
			XmlNode node = document.AppendChild(document.CreateElement(source.GetXmlNodeName()));
			source.SaveSettings(node);
			T copy = new T();
			copy.LoadSettings(node);
			return copy;
		}

		#endregion

		#region Lists

		/// <summary>
		/// Saves each item into a child element of its own, with a type attribute that
		/// GetObjectFromName creates it from again.
		/// </summary>
		internal static void SaveChildren<T>(XmlNode parent, IEnumerable<T> items) where T : ISettingsPersistable
		{
			foreach (T item in items)
			{
				XmlNode node = parent.OwnerDocument.CreateElement(item.GetXmlNodeName());
				parent.AppendChild(node);
				SetAttribute(node, GetTypeName(item.GetType()), EngineConsts.xmlAttributeType);
				item.SaveSettings(node);
			}
		}

		/// <summary>
		/// Replaces the list's items with those SaveChildren saved in node.
		/// </summary>
		internal static void LoadChildren<T>(XmlNode node, List<T> list) where T : ISettingsPersistable
		{
			ReadObjectList<T>(node, list, (ItemAction<T>)null);
		}

		/// <summary>
		/// Saves the items into a new child element of the given name.
		/// </summary>
		internal static void WriteObjectList<T>(XmlNode parent, IEnumerable<T> items, string element) where T : ISettingsPersistable
		{
			XmlNode node = parent.OwnerDocument.CreateElement(element);
			parent.AppendChild(node);
			SaveChildren<T>(node, items);
		}

		/// <summary>
		/// Replaces the list's items with those saved in the child element of the given name.
		/// </summary>
		internal static void ReadObjectList<T>(XmlNode parent, List<T> list, string element) where T : ISettingsPersistable
		{
			LoadChildren<T>(parent[element], list);
		}

		/// <summary>
		/// Replaces the list's items with those saved in listNode, which may be null. Each item is
		/// created from its type attribute and handed to attach, when given, before its settings
		/// load.
		/// </summary>
		internal static void ReadObjectList<T>(XmlNode listNode, List<T> list, ItemAction<T> attach) where T : ISettingsPersistable
		{
			list.Clear();
			if (listNode == null)
				return;
			foreach (XmlNode node in listNode.ChildNodes)
			{
				if (node.NodeType != XmlNodeType.Element)
					continue;
				T item = (T)GetObjectFromName(node, typeof(T));
				if (attach != null)
					attach(item);
				item.LoadSettings(node);
				list.Add(item);
			}
		}

		#endregion
	}
}
