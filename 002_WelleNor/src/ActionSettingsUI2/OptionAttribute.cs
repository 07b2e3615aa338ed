using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Specifies the public options description to display on the build property grid.
	/// </summary>
	internal sealed class OptionAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref='OptionAttribute'/> class
		/// with the default description ( an empty string: "").
		/// </summary>
		public OptionAttribute() : this(string.Empty)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='OptionAttribute'/> class.
		/// </summary>
		public OptionAttribute(string description)
		{
			option = description;
		}
		
		/// <summary>
		/// Specifies the default value for the <see cref='OptionAttribute'/>, which is an
		/// empty string ("").
		/// </summary>
		public static readonly OptionAttribute Default = new OptionAttribute();

		/// <summary>
		/// Indicates whether this instance and a specified object are equal. 
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == this)
			{
				return true;
			}

			// Equality depends only on the description text, so two separately built attributes
			// with the same text are equal.
			OptionAttribute other = obj as OptionAttribute;
			return (other != null) && string.Equals(other.Description, this.Description);
		}

		public override int GetHashCode() {
			// Throws if the description is null, which the string constructor allows, while Equals
			// treats two null descriptions as equal.
			return this.Description.GetHashCode();
		}

		/// <summary>
		/// Determines if this attribute is the default.
		/// </summary>
		public override bool IsDefaultAttribute() {
			// Only an attribute whose description is the empty string counts as the default.
			return Equals(Default);
		}
		
		/// <summary>
		/// Gets the description stored in this attribute.
		/// </summary>
		public string Description
		{
			get
			{
				return DescriptionValue;
			}
		}
		
		/// <summary>
		/// Gets or sets the string description stored in this attribute.
		/// </summary>
		protected string DescriptionValue
		{
			get
			{
				return option;
			}
			set 
			{
				option = value;
			}
		}
		
		/// <summary>
		/// Backing field for DescriptionValue; the parameterless constructor sets it to the empty
		/// string.
		/// </summary>
		private string option;
	}
}
