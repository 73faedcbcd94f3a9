namespace Tortadex.Common.Presets
{
    /// <summary>
    /// Where a preset comes from: the user's own presets, or the read-only AcadPrefs.xml.
    /// </summary>
    public enum PresetType
    {
        User,
        AcadPrefs
    }
}
