namespace Tortadex.Common.Features
{
    /// <summary>
    /// The kind of help that a HelpId points at; the callers that give constraint help name its kinds.
    /// </summary>
    public enum ConstraintHelpType
    {
    }
}
