namespace Tortadex.Common.Presets
{
    /// <summary>
    /// What an import does with a preset whose name is taken: replace the preset of that name,
    /// import it under its new name, or skip it.
    /// </summary>
    public enum ImportAction
    {
        Replace,
        Rename,
        Skip
    }
}
