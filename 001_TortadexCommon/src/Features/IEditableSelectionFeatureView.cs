namespace Tortadex.Common.Features
{
    /// <summary>
    /// The view of an entry that the user types or picks.
    /// </summary>
    public interface IEditableSelectionFeatureView : IContentFeatureView<BaseData>
    {
    }
}
