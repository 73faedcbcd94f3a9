namespace Tortadex.Common.Features
{
    /// <summary>
    /// The view of a content feature: the text that the user enters.
    /// </summary>
    public interface IContentFeatureView<T> : IConstrainableView
    {
        string FeatureDisplayName { set; }
        T Content { set; }
        int MaxLength { set; }
        event System.EventHandler<FeatureEventArgs<T>> ContentChanged;
    }
}
