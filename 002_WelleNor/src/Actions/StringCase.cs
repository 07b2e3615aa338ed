/*
 * Target case for a string conversion, either upper or lower.
 */
namespace WelleNor.Actions
{
    public enum StringCase
    {
        UpperCase,
        LowerCase
    }
}
