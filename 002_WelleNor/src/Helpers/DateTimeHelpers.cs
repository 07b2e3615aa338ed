// One-call helpers of WelleNor. Dates and times.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;

	/// <summary>
	/// Calls <see cref="DateTime.AddDays"/>.
	/// </summary>
	internal static class DateAdder
	{
		internal static DateTime Invoke(ref DateTime value, double days)
		{
			return value.AddDays(days);
		}
	}

	/// <summary>
	/// Compares two dates (<c>!=</c>).
	/// </summary>
	internal static class DateComparer
	{
		internal static bool Invoke(DateTime a, DateTime b)
		{
			return a != b;
		}
	}

	/// <summary>
	/// Gets <see cref="DateTime.Date"/>.
	/// </summary>
	internal static class DatePart
	{
		internal static DateTime Invoke(ref DateTime value)
		{
			return value.Date;
		}
	}

	/// <summary>
	/// Compares two dates (<c>==</c>).
	/// </summary>
	internal static class DateTimeEqualityChecker
	{
		internal static bool Call(DateTime a, DateTime b)
		{
			return a == b;
		}
	}

	/// <summary>
	/// Gets <see cref="TimeSpan.Days"/>.
	/// </summary>
	internal static class DaysExtractor
	{
		internal static int Invoke(ref TimeSpan value)
		{
			return value.Days;
		}
	}

	/// <summary>
	/// Subtracts two dates.
	/// </summary>
	internal static class SingletonHolder0122
	{
		internal static TimeSpan Invoke(DateTime a, DateTime b)
		{
			return a - b;
		}

		internal static TimeSpan Call(DateTime a, DateTime b)
		{
			return a - b;
		}
	}

	/// <summary>
	/// Compares two dates (<c>&gt;</c>).
	/// </summary>
	internal static class SingletonHolder036
	{
		internal static bool Invoke(DateTime a, DateTime b)
		{
			return a > b;
		}

		internal static bool Call(DateTime a, DateTime b)
		{
			return a > b;
		}
	}

	/// <summary>
	/// Calls <see cref="DateTime.ToString(string)"/>.
	/// </summary>
	internal static class SingletonHolder0872
	{
		internal static string Invoke(ref DateTime value, string format)
		{
			return value.ToString(format);
		}
	}

	/// <summary>
	/// Calls <see cref="DateTime.ToShortDateString"/>.
	/// </summary>
	internal static class ShortDateStringFormatter
	{
		internal static string Call(ref DateTime value)
		{
			return value.ToShortDateString();
		}
	}

	/// <summary>
	/// Calls <see cref="DateTime.FromBinary"/>.
	/// </summary>
	internal static class StaticHolder057
	{
		internal static DateTime Invoke(long value)
		{
			return DateTime.FromBinary(value);
		}
	}

	/// <summary>
	/// Gets <see cref="DateTime.Now"/>.
	/// </summary>
	internal static class StaticHolder124
	{
		internal static DateTime Now()
		{
			return DateTime.Now;
		}
	}

	/// <summary>
	/// Calls <see cref="DateTime.ToLongTimeString"/>.
	/// </summary>
	internal static class LongTimeStringFormatter
	{
		internal static string Call(ref DateTime value)
		{
			return value.ToLongTimeString();
		}
	}

	/// <summary>
	/// Calls <see cref="DateTime.ToBinary"/>.
	/// </summary>
	internal static class WorkerQueue
	{
		internal static long Create(ref DateTime value)
		{
			return value.ToBinary();
		}

		internal static long Invoke(ref DateTime value)
		{
			return value.ToBinary();
		}
	}
}
