/*
 * Holds the conditions attached to an owning action, saves and loads them and a match mode as XML,
 * and tests them against the owner's running build. EvaluateConditions combines results with And,
 * where every condition must pass, or Or, where any one passing is enough, and stops at the first
 * result that settles the outcome. GetConditionsText renders the same combination as text. The
 * owner given to the constructor supplies the RunningBuild that runs each condition, so evaluation
 * needs it to be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WelleNor.Properties;
using System.Xml;
using WelleNor.Actions ;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// List of ConditionActions.
    /// </summary>
    public sealed class ConditionActionList : ActionListBase
    {
        #region Internal variables

        /// <summary>
        /// Owning action; each condition is run through its RunningBuild.
        /// </summary>
        internal Action parentAction ;
        /// <summary>
        /// Defaults to Or and is stored under the "OrAnd" attribute on the same node as the
        /// conditions.
        /// </summary>
        internal MultiMatchMode matchMode = MultiMatchMode.Or ;

        #endregion
        #region Constructors

        internal ConditionActionList( Action owner )
        {
            parentAction = owner ;
        }

        #endregion
        #region Internal methods

        internal override void SaveSettings( XmlNode parent )
        {
            base.SaveSettings( parent ) ;
            CommonHelpers.SaveChildren<Action>( parent , this ) ;
            XmlAttribute orAndMatchAtt = CommonHelpers.SetAttribute<MultiMatchMode>( parent , matchMode , "OrAnd" ) ;
        }

        internal override void LoadSettings( XmlNode parent )
        {
            base.LoadSettings( parent ) ;
            // LoadActions clears the list first, so the conditions are rebuilt from the saved XML
            // instead of kept from before.
            LoadActions( parent ) ;
            // The current mode is passed as the fallback value for the "OrAnd" attribute.
            matchMode = CommonHelpers.GetAttribute<MultiMatchMode>( parent , matchMode , "OrAnd" ) ;
        }

        internal override void CopyFrom( ActionListBase old , bool clear )
        {
            base.CopyFrom( old , clear ) ;
            // The source must be a ConditionActionList; any other type gives null here and the
            // next line throws.
            ConditionActionList to = old as ConditionActionList ;
            matchMode = to.matchMode ;
        }

        internal bool EvaluateConditions( )
        {
            bool ok = false ;
            // An empty list throws instead of giving true or false.
            if ( Count == 0 )
                throw new WelleNorException("No match critera specified.") ;
            // With conditions A true, B false and C true: And stops at B and returns false without
            // running C, while Or stops at A and returns true.
            if ( matchMode == MultiMatchMode.And )
            {
                ok = true ;
                foreach ( ConditionAction condition in this )
                {
                    if ( !parentAction.RunningBuild.RunCondition( condition ) )
                    {
                        ok = false ;
                        break ;
                    }
                }
            }
            else
            {
                ok = false ;
                foreach ( ConditionAction condition in this )
                {
                    if ( parentAction.RunningBuild.RunCondition( condition ) )
                    {
                        ok = true ;
                        break ;
                    }
                }
            }
            return ok ;
        }

        internal string GetConditionsText( )
        {
            StringBuilder sb = new StringBuilder( ) ;
            for ( int i = 0 ; i < Count ; i++ )
            {
                // The element at index i, cast to ConditionAction.
                ConditionAction action = this[i] as ConditionAction ;
                // The separator is the enum name, so Or with conditions A and a negated B gives
                // "(A)Or(!B)".
                if (i > 0)
                    sb.Append( matchMode) ;
                sb.Append( "(" ) ;
                // A set Expression flag puts "!" in front of the description inside the brackets.
                if ( action.Expression )
                    sb.Append("!");
                sb.Append( action.GetDescription() ) ;
                sb.Append(")");
            }
            return sb.ToString();
        }
        #endregion
        
    }
}
