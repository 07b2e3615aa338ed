// One-call helpers of WelleNor. Lists, dictionaries and enumerators.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;

	/// <summary>
	/// Creates a <see cref="Dictionary{TKey, TValue}"/>.
	/// </summary>
	internal static class DictionaryFactory
	{
		internal static Dictionary<string, int> Invoke()
		{
			return new Dictionary<string, int>();
		}
	}

	/// <summary>
	/// Sets a value of a dictionary.
	/// </summary>
	internal static class DictionaryWriter
	{
		internal static void Apply(Dictionary<string, int> dictionary, string key, int value)
		{
			dictionary[key] = value;
		}
	}

	/// <summary>
	/// Gets <see cref="DictionaryEntry.Key"/>.
	/// </summary>
	internal static class EntryKeyReader
	{
		internal static object Invoke(ref DictionaryEntry entry)
		{
			return entry.Key;
		}
	}

	/// <summary>
	/// Gets <see cref="IEnumerator.Current"/>.
	/// </summary>
	internal static class EntryReader
	{
		internal static object Call(IEnumerator enumerator)
		{
			return enumerator.Current;
		}
	}

	/// <summary>
	/// Calls <see cref="IEnumerator.MoveNext"/>.
	/// </summary>
	internal static class EnumeratorMoveNext
	{
		internal static bool Call(IEnumerator enumerator)
		{
			return enumerator.MoveNext();
		}
	}

	/// <summary>
	/// Creates a <see cref="Hashtable"/>.
	/// </summary>
	internal static class HashtableFactory
	{
		internal static Hashtable Create()
		{
			return new Hashtable();
		}
	}

	/// <summary>
	/// Gets <see cref="DictionaryEntry.Value"/>.
	/// </summary>
	internal static class InstanceHolder34
	{
		internal static object Invoke(ref DictionaryEntry entry)
		{
			return entry.Value;
		}
	}

	/// <summary>
	/// Calls <see cref="List{T}.GetEnumerator"/>.
	/// </summary>
	internal static class ListEnumeration
	{
		internal static List<string>.Enumerator Invoke(List<string> list)
		{
			return list.GetEnumerator();
		}
	}

	/// <summary>
	/// Calls <see cref="Dictionary{TKey, TValue}.TryGetValue"/>.
	/// </summary>
	internal static class AssemblyDictionaryTryGetValueCaller
	{
		internal static bool Invoke(Dictionary<string, Assembly> dictionary, string key, ref Assembly value)
		{
			return dictionary.TryGetValue(key, out value);
		}
	}

	/// <summary>
	/// Calls <see cref="List{T}.Enumerator.MoveNext"/>.
	/// </summary>
	internal static class ListEnumeratorMoveNextCaller
	{
		internal static bool Call(ref List<string>.Enumerator enumerator)
		{
			return enumerator.MoveNext();
		}
	}

	/// <summary>
	/// Sets a value of a dictionary.
	/// </summary>
	internal static class AssemblyDictionaryWriter
	{
		internal static void Invoke(Dictionary<string, Assembly> dictionary, string key, Assembly value)
		{
			dictionary[key] = value;
		}
	}

	/// <summary>
	/// Calls <see cref="Dictionary{TKey, TValue}.Add"/>.
	/// </summary>
	internal static class DictionaryAdder
	{
		internal static void Invoke(Dictionary<string, string> dictionary, string key, string value)
		{
			dictionary.Add(key, value);
		}
	}

	/// <summary>
	/// Calls <see cref="IDictionary.GetEnumerator"/>.
	/// </summary>
	internal static class StaticHolder022
	{
		internal static IDictionaryEnumerator Call(IDictionary dictionary)
		{
			return dictionary.GetEnumerator();
		}
	}

	/// <summary>
	/// Calls <see cref="Dictionary{TKey, TValue}.TryGetValue"/>.
	/// </summary>
	internal static class IntDictionaryTryGetValueCaller
	{
		internal static bool Apply(Dictionary<string, int> dictionary, string key, ref int value)
		{
			return dictionary.TryGetValue(key, out value);
		}
	}

	/// <summary>
	/// Gets <see cref="List{T}.Enumerator.Current"/>.
	/// </summary>
	internal static class ListEnumeratorCurrentGetter
	{
		internal static string Call(ref List<string>.Enumerator enumerator)
		{
			return enumerator.Current;
		}
	}

	/// <summary>
	/// Gets <see cref="ICollection.Count"/>.
	/// </summary>
	internal static class CollectionCountGetter
	{
		internal static int Invoke(ICollection collection)
		{
			return collection.Count;
		}

		internal static int Apply(ICollection collection)
		{
			return collection.Count;
		}
	}
}

namespace WelleNor.Actions
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;

	/// <summary>
	/// Gets an item of a list.
	/// </summary>
	internal static class ListItemGetter
	{
		internal static string Invoke(List<string> list, int index)
		{
			return list[index];
		}
	}

	/// <summary>
	/// Calls <see cref="List{T}.Add"/>.
	/// </summary>
	internal static class ListAdder
	{
		internal static void AddFileToList(List<string> list, string value)
		{
			list.Add(value);
		}

		internal static void Add(List<string> list, string value)
		{
			list.Add(value);
		}

		internal static void Invoke(List<string> list, string value)
		{
			list.Add(value);
		}
	}

	/// <summary>
	/// Gets <see cref="List{T}.Count"/>.
	/// </summary>
	internal static class ListCounter
	{
		internal static int Invoke(List<string> list)
		{
			return list.Count;
		}
	}

	/// <summary>
	/// Sets an item of a list.
	/// </summary>
	internal static class ListSetter
	{
		internal static void Invoke(List<string> list, int index, string value)
		{
			list[index] = value;
		}
	}

	/// <summary>
	/// Gets <see cref="StringComparer.OrdinalIgnoreCase"/>, the comparer of path keys.
	/// </summary>
	internal static class OrdinalIgnoreCaseComparerGetter
	{
		internal static IEqualityComparer<string> Invoke()
		{
			return StringComparer.OrdinalIgnoreCase;
		}
	}
}
