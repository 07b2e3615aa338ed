// One-call helpers of WelleNor. Bytes, encodings, streams, readers and writers.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.IO;
	using System.Text;

	/// <summary>
	/// Calls <see cref="BinaryWriter.Close"/>.
	/// </summary>
	internal static class CursorManager
	{
		internal static void Invoke(BinaryWriter writer)
		{
			writer.Close();
		}
	}

	/// <summary>
	/// Gets <see cref="Encoding.UTF8"/>.
	/// </summary>
	internal static class FileActionKind
	{
		internal static Encoding GetEncoding()
		{
			return Encoding.UTF8;
		}

		internal static Encoding Call()
		{
			return Encoding.UTF8;
		}

		internal static Encoding Get()
		{
			return Encoding.UTF8;
		}

		internal static Encoding Create()
		{
			return Encoding.UTF8;
		}
	}

	/// <summary>
	/// Creates a <see cref="StreamReader"/> on a file.
	/// </summary>
	internal static class FileReaderFactory
	{
		internal static StreamReader Call(string path)
		{
			return new StreamReader(path);
		}
	}

	/// <summary>
	/// Calls <see cref="IDisposable.Dispose"/>.
	/// </summary>
	internal static class Holder43
	{
		internal static void Apply(IDisposable disposable)
		{
			disposable.Dispose();
		}

		internal static void Invoke(IDisposable disposable)
		{
			disposable.Dispose();
		}

		internal static void Execute(IDisposable disposable)
		{
			disposable.Dispose();
		}

		internal static void Call(IDisposable disposable)
		{
			disposable.Dispose();
		}
	}

	/// <summary>
	/// Calls <see cref="StreamReader.ReadToEnd"/>.
	/// </summary>
	internal static class Holder85
	{
		internal static string Invoke(StreamReader reader)
		{
			return reader.ReadToEnd();
		}
	}

	/// <summary>
	/// Gets <see cref="Encoding.UTF32"/>.
	/// </summary>
	internal static class Utf32EncodingGetter
	{
		internal static Encoding Get()
		{
			return Encoding.UTF32;
		}

		internal static Encoding Create()
		{
			return Encoding.UTF32;
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.ToInt32"/>.
	/// </summary>
	internal static class InstanceHolder20
	{
		internal static int Invoke(byte[] data, int index)
		{
			return BitConverter.ToInt32(data, index);
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.ToInt64"/>.
	/// </summary>
	internal static class Int64Reader
	{
		internal static long Invoke(byte[] data, int index)
		{
			return BitConverter.ToInt64(data, index);
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.GetBytes(int)"/>.
	/// </summary>
	internal static class IntBytes
	{
		internal static byte[] Create(int value)
		{
			return BitConverter.GetBytes(value);
		}

		internal static byte[] Invoke(int value)
		{
			return BitConverter.GetBytes(value);
		}
	}

	/// <summary>
	/// Calls <see cref="Encoding.GetBytes(string)"/>.
	/// </summary>
	internal static class KelpRegistry
	{
		internal static byte[] Invoke(Encoding encoding, string text)
		{
			return encoding.GetBytes(text);
		}
	}

	/// <summary>
	/// Calls <see cref="MemoryStream.ToArray"/>.
	/// </summary>
	internal static class ProgressTracker
	{
		internal static byte[] Invoke(MemoryStream stream)
		{
			return stream.ToArray();
		}
	}

	/// <summary>
	/// Calls <see cref="StreamReader.Close"/>.
	/// </summary>
	internal static class ReaderCloser
	{
		internal static void Invoke(StreamReader reader)
		{
			reader.Close();
		}
	}

	/// <summary>
	/// Gets <see cref="Encoding.ASCII"/>.
	/// </summary>
	internal static class AsciiEncodingGetter
	{
		internal static Encoding Get()
		{
			return Encoding.ASCII;
		}

		internal static Encoding Create()
		{
			return Encoding.ASCII;
		}
	}

	/// <summary>
	/// Gets <see cref="Encoding.Unicode"/>.
	/// </summary>
	internal static class ShellActionKind
	{
		internal static Encoding Create()
		{
			return Encoding.Unicode;
		}

		internal static Encoding Call()
		{
			return Encoding.Unicode;
		}

		internal static Encoding Get()
		{
			return Encoding.Unicode;
		}
	}

	/// <summary>
	/// Creates a <see cref="MemoryStream"/>.
	/// </summary>
	internal static class SingletonHolder037
	{
		internal static MemoryStream Create()
		{
			return new MemoryStream();
		}
	}

	/// <summary>
	/// Calls <see cref="Array.CopyTo(Array, int)"/>.
	/// </summary>
	internal static class SingletonHolder040
	{
		internal static void Invoke(Array source, Array destination, int index)
		{
			source.CopyTo(destination, index);
		}

		internal static void Execute(Array source, Array destination, int index)
		{
			source.CopyTo(destination, index);
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.GetBytes(short)"/>.
	/// </summary>
	internal static class SingletonHolder0602
	{
		internal static byte[] Create(short value)
		{
			return BitConverter.GetBytes(value);
		}
	}

	/// <summary>
	/// Calls <see cref="Encoding.GetString(byte[], int, int)"/>.
	/// </summary>
	internal static class SingletonHolder115
	{
		internal static string GetString(Encoding encoding, byte[] data, int index, int count)
		{
			return encoding.GetString(data, index, count);
		}

		internal static string Invoke(Encoding encoding, byte[] data, int index, int count)
		{
			return encoding.GetString(data, index, count);
		}
	}

	/// <summary>
	/// Creates a <see cref="StreamWriter"/> on a file.
	/// </summary>
	internal static class SingletonHolder124
	{
		internal static StreamWriter Call(string path)
		{
			return new StreamWriter(path);
		}
	}

	/// <summary>
	/// Calls <see cref="Array.Copy(Array, int, Array, int, int)"/>.
	/// </summary>
	internal static class StaticHolder126
	{
		internal static void Copy(Array source, int sourceIndex, Array destination, int destinationIndex, int length)
		{
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}
	}

	/// <summary>
	/// Calls <see cref="Stream.Close"/>.
	/// </summary>
	internal static class StreamCloser
	{
		internal static void Invoke(Stream stream)
		{
			stream.Close();
		}
	}

	/// <summary>
	/// Creates a <see cref="StreamReader"/> on a stream.
	/// </summary>
	internal static class StreamReaderFactory
	{
		internal static StreamReader Call(Stream stream, Encoding encoding)
		{
			return new StreamReader(stream, encoding);
		}
	}

	/// <summary>
	/// Calls <see cref="StreamWriter.Write(string)"/>.
	/// </summary>
	internal static class TextWriterHelper
	{
		internal static void Invoke(StreamWriter writer, string text)
		{
			writer.Write(text);
		}
	}

	/// <summary>
	/// Gets <see cref="Encoding.EncodingName"/>.
	/// </summary>
	internal static class EncodingNameGetter
	{
		internal static string Invoke(Encoding encoding)
		{
			return encoding.EncodingName;
		}
	}

	/// <summary>
	/// Calls <see cref="BinaryWriter.Write(byte[])"/>.
	/// </summary>
	internal static class Token056
	{
		internal static void Invoke(BinaryWriter writer, byte[] value)
		{
			writer.Write(value);
		}
	}

	/// <summary>
	/// Creates a <see cref="BinaryWriter"/>.
	/// </summary>
	internal static class Token075
	{
		internal static BinaryWriter Create(Stream stream, Encoding encoding)
		{
			return new BinaryWriter(stream, encoding);
		}
	}

	/// <summary>
	/// Calls <see cref="BinaryWriter.Write(byte)"/>.
	/// </summary>
	internal static class Token097
	{
		internal static void Invoke(BinaryWriter writer, byte value)
		{
			writer.Write(value);
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.GetBytes(long)"/>.
	/// </summary>
	internal static class UlongBytes
	{
		internal static byte[] Create(long value)
		{
			return BitConverter.GetBytes(value);
		}

		internal static byte[] Invoke(long value)
		{
			return BitConverter.GetBytes(value);
		}
	}

	/// <summary>
	/// Sets <see cref="Stream.Position"/>.
	/// </summary>
	internal static class StreamPositionSetter
	{
		internal static void Invoke(Stream stream, long position)
		{
			stream.Position = position;
		}
	}

	/// <summary>
	/// Calls <see cref="BitConverter.GetBytes(ushort)"/>.
	/// </summary>
	internal static class UshortBytes
	{
		internal static byte[] Create(ushort value)
		{
			return BitConverter.GetBytes(value);
		}
	}

	/// <summary>
	/// Calls <see cref="BinaryWriter.Write(int)"/>.
	/// </summary>
	internal static class WriteIntProxy
	{
		internal static void Invoke(BinaryWriter writer, int value)
		{
			writer.Write(value);
		}
	}

	/// <summary>
	/// Calls <see cref="BinaryWriter.Write(string)"/>.
	/// </summary>
	internal static class WriteStringProxy
	{
		internal static void Invoke(BinaryWriter writer, string value)
		{
			writer.Write(value);
		}
	}
}
