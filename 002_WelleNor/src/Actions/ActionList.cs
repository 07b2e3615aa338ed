/*
 * Keeps ordered lists of build actions, reads and writes them as XML, and ties each action to its
 * project, its owning list, its parent and its neighbours. ActionListBase wraps a List<Action>
 * behind IList<Action>. Add is the one member that stamps ownership on an action, through
 * AssignOwner. LoadActions rebuilds a list from XML child nodes, and LinkSiblings walks the nested
 * tree to set parent and previous/next links. ProjectActionList adds a name, an id and project
 * settings, and exposes them as a record source and an image source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Xml;
using System.Xml.Schema;
using Microsoft.WindowsAPICodePack.Shell;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Persistence goes through the explicit ISettingsPersistable members, which forward to the
    /// virtual SaveSettings and LoadSettings; those do nothing here and are filled in by
    /// subclasses.
    /// </summary>
    public abstract class ActionListBase : IList<Action>, ISettingsPersistable
    {
        //Root project
        internal BuildProject Project;

        /// <summary>
        /// Backing store for every IList member, so ordering, duplicates and index errors follow
        /// List&lt;Action&gt;.
        /// </summary>
        internal List<Action> items = new List<Action>();

        /// <summary>
        /// The build that runs the list; set when a build runs it, null before.
        /// </summary>
        internal BuildManager ExecutionManager;

        //Enumerates all actions including nested ones
        internal IEnumerable<Action> EnumerateAllActions()
        {
            // Depth-first pre-order: for [A containing (B, C), D] the sequence is A, B, C, D;
            // containers whose Childs is null yield only themselves.
            foreach (Action action in this)
            {
                yield return action;
                ActionWithChildren container = action as ActionWithChildren;
                if (container != null && container.Childs != null)
                    foreach (Action nestedAction in container.Childs.EnumerateAllActions())
                        yield return nestedAction;
            }
        }

        internal virtual void SaveSettings(XmlNode parent) { }

        internal virtual void LoadSettings(XmlNode parent) { }

        //Loads all actions
        internal void LoadActions(XmlNode parent) {
            // Clearing first makes loading replace the list's contents instead of appending to
            // them.
            Clear();
            foreach (XmlNode node in parent.ChildNodes)
                if (node.Attributes[EngineConsts.xmlAttributeType] != null)
                {
                    // Only nodes carrying a type attribute become actions. Add runs before
                    // act.LoadSettings, so the action already has its Project and ParentCollection
                    // when it reads its own settings.
                    Action act = CommonHelpers.GetObjectFromName(node, typeof(Action)) as Action;
                    Add(act);
                    act.LoadSettings(node);
                }
        }

        //Actualize parent and prevo/next
        internal void LinkSiblings(Action parentAction)
        {
            // For [A, B, C], A gets prev null and next B, B gets prev A and next C, and C gets
            // prev B and next null; every item's Parent is parentAction.
            for (int i = 0; i < Count; i++)
            {
                this[i].Parent = parentAction;

                this[i].PrevoAction = i > 0 ? this[i - 1] : null;
                this[i].NextoAction = i < Count - 1 ? this[i + 1] : null;

                // Containers are relinked recursively with themselves as the parent of their
                // children.
                ActionWithChildren parent = this[i] as ActionWithChildren;
                if (parent != null)
                    if (parent.Childs != null)
                        parent.Childs.LinkSiblings(parent);
            }
        }

        /// <summary>
        /// With withActid true the list is filled with CreateCopy copies; with false it holds the
        /// source's own Action instances.
        /// </summary>
        internal virtual void CopyFrom(ActionListBase cActions, bool withActid) {
            Clear();
            foreach (Action action in cActions)
                Add(withActid ? action.CreateCopy(withActid) : action);
        }

        #region IList<Action> Members

        public int IndexOf(Action item)
        {
            return items.IndexOf(item);
        }

        public void Insert(int index, Action item)
        {
            items.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public Action this[int index]
        {
            get
            {
                return items[index];
            }
            set
            {
                items[index] = value;
            }
        }

        #endregion

        #region ICollection<Action> Members

        public void Add(Action item)
        {
            items.Add(item);
            // Ownership is assigned only here; Insert and the indexer setter store the action
            // without calling AssignOwner.
            AssignOwner(item);
        }

        //Sets action list properties
        internal void AssignOwner(Action item)
        {
            // The list's own Project is set first. Child and condition lists then replace it with
            // their parent action's Project and ParentCollection, so nested actions share their
            // container's owning collection. Any other list passes itself through the as-cast,
            // which gives null for types other than ProjectActionList.
            item.Project = Project;
            if (this is ChildActionList)
            {
                ChildActionList childList = this as ChildActionList;
                item.Project = childList.ParentAction.Project;
                item.ParentCollection = childList.ParentAction.ParentCollection;
            }
            else if (this is ConditionActionList)
            {
                ConditionActionList conditionList = this as ConditionActionList;
                item.Project = conditionList.parentAction.Project;
                item.ParentCollection = conditionList.parentAction.ParentCollection;
            }
            else item.ParentCollection = this as ProjectActionList;
        }
        
        public void Clear()
        {
            items.Clear();
        }

        public bool Contains(Action item)
        {
            return items.Contains(item);
        }

        public void CopyTo(Action[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(Action item)
        {
            return items.Remove(item);
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<Action> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion

        #region ISettingsPersistable Members

        void ISettingsPersistable.SaveSettings(XmlNode node) { SaveSettings(node); }
        void ISettingsPersistable.LoadSettings(XmlNode node) { LoadSettings(node); }
        /// <summary>
        /// SetParent rebuilds this list from copies of the source's actions, because withActid is
        /// true.
        /// </summary>
        void ISettingsPersistable.SetParent(ISettingsPersistable source) { CopyFrom(source as ActionListBase, true); }
        /// <summary>
        /// Always reports changes, so callers get no way to skip saving.
        /// </summary>
        bool ISettingsPersistable.HasChanges() { return true; }
        string ISettingsPersistable.GetXmlNodeName() { return StringTable.ReadString(39092); }

        #endregion
    }

    [ParameterAttribute]
    public sealed class ProjectActionList : ActionListBase, IRecordSource, IImageSource
    {
        internal string Name; //Name of project list
        internal string ActionListID; //GUID of project list

        internal BuildProjectHandle ProjectSettings = new BuildProjectHandle();

        internal ProjectActionList() { }

        /// <summary>
        /// Only this constructor creates an id; the parameterless one leaves Name and ActionListID
        /// null until LoadSettings fills them.
        /// </summary>
        internal ProjectActionList(string name) {
            this.Name = name;
            ActionListID = CommonHelpers.NewId();
        }

        public override string ToString() { return Name; }

        internal override void SaveSettings(XmlNode node) {
            base.SaveSettings(node);
            // The actions are written as child nodes, then the name and id as attributes, then the
            // project settings.
            CommonHelpers.SaveChildren(node, this);
            CommonHelpers.SetAttribute(node, Name, EngineConsts.xmlAttributeName);
            CommonHelpers.SetAttribute(node, ActionListID, EngineConsts.xmlAttributeGuid);
            CommonHelpers.WriteObject(node, ProjectSettings, EngineConsts.xmlNodeActionWithSettings);
        }

        internal override void LoadSettings(XmlNode node) {
            base.LoadSettings(node);
            // The actions are rebuilt from the child nodes before the list's own attributes are
            // read.
            LoadActions(node);
            Name = CommonHelpers.GetAttribute(node, Name, EngineConsts.xmlAttributeName);
            ActionListID = CommonHelpers.GetAttribute(node, ActionListID, EngineConsts.xmlAttributeGuid);
            // A missing or empty stored id is replaced by a freshly generated GUID, so every
            // loaded list ends up with an id.
            if (CommonHelpers.IsNullOrEmpty(ActionListID)) ActionListID = Guid.NewGuid().ToString(StringTable.ReadString(39113));
            CommonHelpers.ReadObject(node, (ISettingsPersistable)ProjectSettings, EngineConsts.xmlNodeActionWithSettings);
        }

        internal override void CopyFrom(ActionListBase source, bool withActid) {
            // Only actions and project settings are copied. Name and ActionListID stay
            // unchanged.
            base.CopyFrom(source, withActid);
            ProjectActionList sourceList = source as ProjectActionList;
            // The existing BuildProjectHandle is overwritten in place, so the instance returned by
            // GetRecord stays the same object.
            ProjectSettings.OverwriteBy(sourceList.ProjectSettings);
        }

        #region IRecordSource Members

        BuildProjectHandle IRecordSource.GetRecord() { return ProjectSettings; }
        /// <summary>
        /// The summary level is High for every project list.
        /// </summary>
        PriorityLevel IRecordSource.GetSummary() { return PriorityLevel.High; }
        string IRecordSource.GetName() {
            // The list's Name is inserted into the localized project label.
            return String.Format(EngineConsts.langProject__0_, Name);
        }
        string IRecordSource.GetDescription() { return StringTable.ReadString(4856); }
        string IRecordSource.GetTitle() { return StringTable.ReadString(14873); }
        #endregion

        #region IImageSource Members

        Image IImageSource.GetImage() { return Properties.Resources.Project; }
        string IImageSource.GetLabel() { return CommonHelpers.GetTypeName((ISettingsPersistable)this); }
        #endregion
    }
}
