/*
 * Quote style for wrapping a string, either single or double.
 */
namespace WelleNor.Actions
{
    public enum StringQuotingType
    {
        Single,
        Double
    }
}
