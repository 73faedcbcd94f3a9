namespace Tortadex.Common.Features
{
    /// <summary>
    /// A feature view that can be disabled, or shown as restricted by the configuration utility.
    /// </summary>
    public interface IConstrainableView
    {
        bool IsFeatureEnabled { set; }
        bool IsFeatureRestricted { set; }
    }
}
