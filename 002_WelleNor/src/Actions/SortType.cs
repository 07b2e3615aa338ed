/*
 * Selects the string comparison used for sorting; Description attributes give each member a
 * readable label.
 */
using System.ComponentModel;

namespace WelleNor.Actions
{
    public enum SortType
    {
        [Description("Natural Sort")]
        NaturalSort,

        [Description("Normal Sort")]
        NormalSort,

        [Description("Normal Sort (Case Insensitive)")]
        NormalSortCaseInsensitive,
    }
}
