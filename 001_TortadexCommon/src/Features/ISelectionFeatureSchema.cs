using System.Collections.ObjectModel;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// The schema of a feature whose value is one of the options that the capabilities list.
    /// </summary>
    public interface ISelectionFeatureSchema<T> : IMappableSchema where T : BaseData
    {
        string GetFeatureDisplayName();

        /// <summary>
        /// The options of the feature in the capabilities.
        /// </summary>
        ReadOnlyCollection<T> GetOptions();

        /// <summary>
        /// The id of the option that the ticket holds; empty when it holds none.
        /// </summary>
        string GetSelection();

        /// <summary>
        /// Writes the option into the ticket.
        /// </summary>
        bool SetSelection(T value);
    }
}
