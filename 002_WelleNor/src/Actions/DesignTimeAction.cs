/*
 * An action subclass with no members beyond a shared static Instance.
 */
using System;

namespace WelleNor.Actions
{
    public sealed class DesignTimeAction : Action
    {
        static internal DesignTimeAction Instance = new DesignTimeAction();

        internal DesignTimeAction()
        {
        }
    }
}
