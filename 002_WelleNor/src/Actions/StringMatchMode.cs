/*
 * How a pattern is matched: plain text, wildcard or regular expression.
 */
namespace WelleNor.Actions
{
    public enum StringMatchMode
    {
        Normal,
        WildCard,
        Regex
    }
}
