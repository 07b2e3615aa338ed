using System.Collections;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The exceptions a store's checks met, one per result bit (<see cref="ComRegistryStore.GetError"/>).
	/// </summary>
	internal sealed class ErrorContext
	{
		private readonly Hashtable errors = new Hashtable();

		/// <summary>
		/// The error recorded under a bit, or null.
		/// </summary>
		internal object this[BehaviorFlags type]
		{
			get
			{
				return errors[type];
			}
			set
			{
				errors[type] = value;
			}
		}

		/// <summary>
		/// Records an error under a bit; a later error under the same bit replaces it.
		/// </summary>
		internal void Add(BehaviorFlags type, object error)
		{
			errors[type] = error;
		}

		internal void Clear()
		{
			errors.Clear();
		}
	}
}
