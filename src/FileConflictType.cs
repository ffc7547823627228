namespace VelveLia
{
    /// <summary>
    /// What a mod file replaces in the game folder: a file of the original game, a file another
    /// mod installed, or both.
    /// </summary>
    public enum FileConflictType
    {
        None,
        OriginalGame,
        OtherMod,
        Both
    }
}
