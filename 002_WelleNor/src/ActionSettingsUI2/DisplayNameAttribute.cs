/*
 * Attribute holding a display name string. Two instances are equal when their names match by
 * ordinal comparison, and the hash comes from the name, so equal instances hash alike.
 * IsDefaultAttribute is true for any instance whose name is empty.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class DisplayNameAttribute : System.Attribute
    {
        private string name;

        /// <summary>
        /// The parameterless constructor gives it an empty name, and IsDefaultAttribute compares
        /// against it.
        /// </summary>
        public static readonly DisplayNameAttribute Default = new DisplayNameAttribute();

        public DisplayNameAttribute() : this(string.Empty)
        {
        }

        public DisplayNameAttribute(string name)
        {
            this.name = name;
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            DisplayNameAttribute iea = obj as DisplayNameAttribute;
            return iea != null && string.Equals(iea.Name, this.Name);
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override bool IsDefaultAttribute()
        {
            return this.Equals(Default);
        }

        public string Name
        {
            get {
            	return name;
            }
        }

        protected string NameValue
        {
            get {
            	return name;
            }
            set {
            	this.name = value;
            }
        }
    }
}
