namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// A value of the variable resolver that is worked out when it is read, from the options
	/// written after the variable's name ("%name:options%").
	/// </summary>
	internal abstract class TextTransform
	{
		internal abstract string Evaluate(string options);
	}
}
