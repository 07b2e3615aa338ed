/*
 * Holds a size, native-sized handle, flags, offset and length as one value.
 */
#pragma warning disable 
namespace WelleNor.ActionSettingsUI2 {
internal struct DataBlock {
#pragma warning disable 649
internal uint Size;
/// <summary>
/// nint is 32 or 64 bits, matching the process pointer size.
/// </summary>
internal nint Handle;
internal uint Flags;
internal uint Offset;
internal uint Length;
#pragma warning restore 649
}
}
