/*
 * Selects a sound: one of seven named system sounds, or one given by file name or alias.
 */
namespace WelleNor.Actions
{
    public enum SoundType
    {
        SystemAsterisk,
        SystemExclamation,
        SystemExit,
        SystemHand,
        SystemQuestion,
        SystemStart,
        SystemWelcome,
        FileName,
        Alias
    }
}
