/*
 * Picks ascending or descending order; Ascending is the default value zero.
 */
namespace WelleNor.Actions
{
    public enum SortOrder
    {
        Ascending,

        Descending
    }
}
