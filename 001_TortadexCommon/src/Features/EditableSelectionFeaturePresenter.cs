namespace Tortadex.Common.Features
{
    /// <summary>
    /// Presenter of an entry that the user types or picks.
    /// </summary>
    public class EditableSelectionFeaturePresenter : ContentFeaturePresenter<BaseData>
    {
        public EditableSelectionFeaturePresenter(IEditableSelectionFeatureView view, EditableSelectionFeatureModel model) : base(view, model)
        {
        }
    }
}
