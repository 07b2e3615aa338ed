namespace WelleNor.Actions
{
	/// <summary>
	/// Stops tracking files of a Mercurial repository at the next commit, leaving them on disk:
	/// hg forget for the file specs.
	/// </summary>
	public sealed class MercurialForget : MercurialFileSpecAction
	{
		public MercurialForget()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Forget";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), Repository, string.Join(" ", FileSpec));
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("forget");
			AppendFileSpecs();
		}
	}
}
