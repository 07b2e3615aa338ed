/*
 * Wraps an enum value so its text form is its display name, not the raw member name.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System;

    internal sealed class EnumLabel {
        internal Enum EnumValue;

        internal EnumLabel(Enum value) {
            this.EnumValue = value;
        }

        public override string ToString() {
            // The name is looked up on each call, so reassigning EnumValue changes the text.
            return CommonHelpers.GetEnumDisplayName(this.EnumValue);
        }
    }
}
