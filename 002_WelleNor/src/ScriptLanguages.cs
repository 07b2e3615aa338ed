namespace WelleNor
{
	/// <summary>
	/// Names of the script languages; RunScript keeps its script under the name of its language
	/// (the element of the project file and the title of its tab).
	/// </summary>
	internal static class ScriptLanguages
	{
		internal const string Python = "Python";
	}
}
