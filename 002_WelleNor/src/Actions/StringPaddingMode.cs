/*
 * Which side of a string padding goes on, left or right.
 */
namespace WelleNor.Actions
{
    public enum StringPaddingMode
    {
        PadLeft,
        PadRight
    }
}
