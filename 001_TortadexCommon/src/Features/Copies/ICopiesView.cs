/*
 * Declares a view contract holding a copy count with minimum and maximum bounds and a change
 * event.
 */
namespace Tortadex.Common.Features.Copies
{
    public interface ICopiesView : IConstrainableView
    {
        string FeatureDisplayName { set; }
        ushort CopyCount { get; set; }
        /// <summary>
        /// The event arguments carry a ushort, the same type as CopyCount and its bounds.
        /// </summary>
        event System.EventHandler<FeatureEventArgs<ushort>> CopyCountChanged;
        ushort MaxCopies { get; set; }
        ushort MinCopies { get; set; }
    }
}
