/*
 * Defines an action that runs its child actions up to MaxTriesValue times, stopping at the first
 * run that raises no ActionFailedException. The try count and pause are copied between instances,
 * saved to and loaded from XML attributes, and edited on a settings page added after the base
 * pages. Execute turns the pause into a number once, before any try runs, so a bad pause fails the
 * action without running the children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class 
    Retry
 : 
IteratorAction {
        internal 
int 
MaxTriesValue=3;
  internal 
object 
PauseBetweenTriesValue=0;
public 
Retry(
) 
{
            
}
internal 
override 
string GetDisplayName
(
          
)
 
{
 return 
"Retry";
      }
internal 
override 
string 
GetTooltip(
)
 
{
  
return  
"Retry: Retry an inner action until it runs without exceptions, at which point things continue as normal.";   }
  internal 
override string 
GetDescription
(
)
{ 
 
 // The pause is shown as stored, unparsed, so text that Execute would reject still appears here.
 return 
string.Format(
"Retry up to {0} times, with a delay of {1} between tries."
    
,   MaxTriesValue
,    PauseBetweenTriesValue.ToString()
)
;
   }
   internal 
             override 
Image GetIcon(
)
 
{
 
return 
Resources.Images.Action_Loop; 
           }
internal 
override  
void   
AddSettingsPages(
 
List<IActionSettingsPage
>
    
settingsPageStack, ref int currentStackIndex
)
{
   base.AddSettingsPages
(        settingsPageStack, 
 ref currentStackIndex)
;   
             settingsPageStack.Add(
   new  
RetrySettingsPage()
)
;
  
}
internal 
override 
void 
CopyFrom(  Action 
other
)
{
  base.CopyFrom
(other)
;

    
// The fields are read from other as a Retry after the base class has copied its shared state.
Retry 
action = other as 
Retry;
   MaxTriesValue =
   action.MaxTriesValue
;
 PauseBetweenTriesValue=
  action.PauseBetweenTriesValue
;
                  
}
   internal 
override void SaveToXml
(    
 XmlNode actionNode
)
{
  
base.SaveToXml
(
  actionNode
)
;   
       CommonHelpers.SetAttribute
(actionNode,    MaxTriesValue,    "maxtries")
;
                   CommonHelpers.SetAttribute
(         actionNode,
  PauseBetweenTriesValue.ToString()
,  
"pausebetweentries"
)
;
       
}
            internal 
override 
void LoadFromXml
(        
XmlNode actionNode
)
{ 
     base.LoadFromXml
(actionNode)
;
   // If the attribute is missing, the current try count is kept as the default.
   MaxTriesValue = 
CommonHelpers.GetAttribute(      
actionNode,
MaxTriesValue,
"maxtries"
  )
;         
// Unlike the try count, a missing pause falls back to a string-table entry rather than the current
// value.
PauseBetweenTriesValue=CommonHelpers.GetAttribute(
   actionNode,
        
StringTable.ReadString(19970),                    "pausebetweentries"
)
;  
            
}
  public 
int     MaxTries
                  {
          get 
        
{
         return MaxTriesValue
;
    
       }
  set
{
  MaxTriesValue
=  
value;
       }
}
    public
           object                    
PauseBetweenTries
{
     get 
{
    return
 PauseBetweenTriesValue
;      
    }
 set {
 PauseBetweenTriesValue 
=
value
;
    }
      }
public 
    override string 
GetIterationTypeName
(
 )
   { 
   
   
             return "for";
 
  }
 
 
    internal 
override bool Execute()
{
    uint pauseBetweenTriesValue=0;
    
// Without a pause value the pause stays 0, so the tries run back to back.
if(PauseBetweenTriesValue != null)
{
try{
        // Converting to a string first lets the pause be stored either as a number or as text.
        pauseBetweenTriesValue=
         RunningBuild.TryParseUInt32
         (
Convert.ToString(PauseBetweenTriesValue));
}catch(Exception 
e)
{ 
  return 
  Error("Couldn't evaluate the page \"pause between tries\" as a number: "+CommonHelpers.FlattenExceptionMessages(e
  )
)
;
}
}
     m_iterationCount=
   this.MaxTriesValue
;
            
    for (
   int i=0
;  
     i<
   MaxTriesValue
   ;
          i
   ++)
 {
    // Only ActionFailedException is retried; any other exception leaves the loop and Execute.
    try{
        
           // There is no pause before the first try, so with 3 tries the pause happens twice,
           // before tries 2 and 3.
           if(i>0)
           this.Sleep
           
(
 
 (int)pauseBetweenTriesValue     
 
)
;
    ExecuteChildren(                          true)
;
    return 
true
;
}       
    catch(
ActionFailedException)
{
   Result =   ActionResult.Running
                 ;
            // Because the message uses i+1, the first failed try is logged as "Retry 1".
            this.Log(string.Format("Retry {0} failed. Trying again.",
      (i+ 
 1)
 
 )
      
                 ,   
LogMessageType.Error
 )
;   
 
continue
;     }
      }
 // This is reached once every try has failed; with a try count of 0 or less the children never
 // run.
 return false;
}
  }
}
