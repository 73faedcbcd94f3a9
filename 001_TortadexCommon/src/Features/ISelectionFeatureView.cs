using System.Collections.Generic;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// The view of a selection feature: its options, and the one selected.
    /// </summary>
    public interface ISelectionFeatureView<T> : IConstrainableView
    {
        string FeatureDisplayName { set; }
        IEnumerable<T> Options { set; }
        T SelectedOption { set; }
        event System.EventHandler<FeatureEventArgs<T>> SelectionChanged;
    }
}
