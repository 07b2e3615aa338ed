/*
 * Represents one executed action as a row in a log tree. The constructor copies name, title,
 * timing and result from a live Action, and SaveSettings/LoadSettings write and read the same
 * fields as XML attributes. ActionKey is looked up in ActionRegistry to get ResolvedAction, which
 * decides whether the row is drawn as a container and which image it gets. Because of that,
 * ResolvedAction must be set by the constructor or LoadSettings before cells or images are
 * requested.
 */
using System;
using System.Drawing;
using System.Xml;
using DevExpress.XtraTreeList;
using WelleNor;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	using Action = WelleNor.Actions.Action;

	internal sealed class ActionNode : ILogNode, IImageSource
	{
		internal DateTime StartTime;

		internal DateTime EndTime;

		internal ActionResult Result;

		internal string ActionName;

		internal string Title;

		internal long Duration;

		internal string ActionKey;

		internal ILogNode SelfNode;

		/// <summary>
		/// Not saved to XML; it is rebuilt from ActionKey by ResolveAction. When the registry has
		/// no match it is null, and the node then shows all columns and no image.
		/// </summary>
		internal Action ResolvedAction;

		internal ActionNode()
		{
			ImageIndex = NodeImageIndex.Action;
		}

		internal ActionNode(Action action)
			: this()
		{
			SelfNode = this;
			ActionName = action.Name;
			// ActionKey is the action's type name, not its Name. It is the key for the registry
			// lookup and also the text GetLabel returns.
			ActionKey = CommonHelpers.GetTypeName((ISettingsPersistable)action);
			Title = ActionDisplayNameGetter.Invoke(action);
			StartTime = action.StartTime;
			EndTime = action.EndTime;
			Result = action.Result;
			Duration = action.Duration.Ticks;
			// Runs last because the lookup reads ActionKey, which is only set above.
			ResolveAction();
		}

		private void ResolveAction()
		{
			ResolvedAction = ActionRegistry.GetActionByName(ActionKey);
		}

		public override void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
		{
			// Container actions show only the node and title columns; every other column is set to
			// null, so no times or result appear.
			if (ResolvedAction != null && ResolvedAction.HasFlag(ActionFlags.Container))
			{
				if (ColumnIndexer.Invoke(CellValueColumnGetter.Invoke(info)) == 0)
				{
					CellDataSetter.Invoke(info, this);
				}
				else if (ColumnIndexer.Invoke(CellValueColumnGetter.Invoke(info)) == 1)
				{
					CellDataSetter.Invoke(info, Title);
				}
				else
				{
					CellDataSetter.Invoke(info, null);
				}
				return;
			}
			switch (ColumnIndexer.Invoke(CellValueColumnGetter.Invoke(info)))
			{
			case 0:
				CellDataSetter.Invoke(info, this);
				break;
			case 1:
				CellDataSetter.Invoke(info, Title);
				break;
			case 2:
				CellDataSetter.Invoke(info, ShortDateStringFormatter.Call(ref StartTime));
				break;
			case 3:
				CellDataSetter.Invoke(info, LongTimeStringFormatter.Call(ref StartTime));
				break;
			case 4:
				// An EndTime still equal to DateTime.MinValue means no end was recorded, so a
				// fixed string-table text is shown instead of a time.
				CellDataSetter.Invoke(info, (DateTimeEqualityChecker.Call(EndTime, DateTime.MinValue) ? StringTable.ReadString(3182) : LongTimeStringFormatter.Call(ref EndTime)));
				break;
			case 5:
				// While Result is Running, the span is taken against StaticHolder124.Now(), so the
				// shown duration grows on each refresh; otherwise the recorded EndTime is used.
				// The stored Duration field is not read here.
				CellDataSetter.Invoke(info, CommonHelpers.ToReadableDuration(Result != ActionResult.Running ? SingletonHolder0122.Call(EndTime, StartTime) : SingletonHolder0122.Call(StaticHolder124.Now(), StartTime)));
				break;
			case 6:
				CellDataSetter.Invoke(info, CommonHelpers.GetResultText(Result));
				break;
			}
		}

		public override void SaveSettings(XmlNode node)
		{
			BaseSettingsSaver.Call(this, node);
			CommonHelpers.SetAttribute(node, Title, StringTable.ReadString(533));
			CommonHelpers.SetAttribute(node, ActionName, StringTable.ReadString(108928));
			CommonHelpers.SetAttribute(node, ActionKey, StringTable.ReadString(19704));
			CommonHelpers.SetAttribute(node, StartTime, StringTable.ReadString(108945));
			CommonHelpers.SetAttribute(node, EndTime, StringTable.ReadString(108964));
			CommonHelpers.SetAttribute(node, Result, StringTable.ReadString(12508));
			CommonHelpers.SetAttribute(node, Duration, StringTable.ReadString(108979));
		}

		public override void LoadSettings(XmlNode node)
		{
			BaseSettingsLoader.Call(this, node);
			Title = CommonHelpers.GetAttribute(node, Title, StringTable.ReadString(533));
			ActionName = CommonHelpers.GetAttribute(node, ActionName, StringTable.ReadString(108928));
			ActionKey = CommonHelpers.GetAttribute(node, ActionKey, StringTable.ReadString(19704));
			StartTime = CommonHelpers.GetAttribute(node, StartTime, StringTable.ReadString(108945));
			EndTime = CommonHelpers.GetAttribute(node, EndTime, StringTable.ReadString(108964));
			Result = CommonHelpers.GetAttribute(node, Result, StringTable.ReadString(12508));
			Duration = CommonHelpers.GetAttribute(node, Duration, StringTable.ReadString(108979));
			// ResolvedAction is not persisted, so it is rebuilt from the loaded ActionKey. Without
			// this, a loaded node would have no image and would never be treated as a container.
			ResolveAction();
		}

		public override string GetXmlNodeName()
		{
			return StringTable.ReadString(5406);
		}

		Image IImageSource.GetImage()
		{
			IImageSource action = ResolvedAction;
			if (action != null)
			{
				return ImageSourceImageGetter.Invoke(action);
			}
			return null;
		}

		string IImageSource.GetLabel()
		{
			return ActionKey;
		}
	}
}
