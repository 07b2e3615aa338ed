/*
 * Marker attribute with no fields or arguments; it holds no data.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ActionAttribute : Attribute
    {
        public ActionAttribute()
        {
        }
    }
}
