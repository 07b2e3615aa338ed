using System;
using System.Xml;

namespace WelleNor.Actions
{
	/// <summary>
	/// An action that holds a list of child actions, saved inside its own element.
	/// </summary>
	public partial class ActionWithChildren : Action
	{
		/// <summary>
		/// The child actions, in order.
		/// </summary>
		internal ChildActionList Childs;

		public ActionWithChildren()
		{
			Childs = new ChildActionList(this);
			SetFlag(ActionFlags.Container, true);
		}

		internal bool HasChildren
		{
			get { return Childs.Count > 0; }
		}

		/// <summary>
		/// The first child of the given kind, or null.
		/// </summary>
		internal T GetChildAction<T>() where T : Action
		{
			foreach (Action child in Childs)
			{
				T match = child as T;
				if (match != null)
					return match;
			}
			return null;
		}

		/// <summary>
		/// The children follow the action's own settings in its element.
		/// </summary>
		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			Childs.SaveSettings(node);
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Childs.LoadSettings(node);
		}

		/// <summary>
		/// The children are copied too, each as a new action.
		/// </summary>
		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			Childs.CopyFrom(((ActionWithChildren)action).Childs, true);
		}
	}
}
