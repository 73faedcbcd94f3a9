namespace Tortadex.Common.Features
{
    /// <summary>
    /// Fills a selection view from its model, and hands the view's choices to the model.
    /// </summary>
    public class SelectionFeaturePresenter<T> where T : BaseData
    {
        public SelectionFeaturePresenter(ISelectionFeatureView<T> view, SelectionFeatureModel<T> model)
        {
            _model = model;
            view.FeatureDisplayName = model.FeatureDisplayName;
            view.Options = model.Options;
            view.SelectedOption = model.Selection;
            view.IsFeatureEnabled = model.IsValid;
            view.SelectionChanged += OnSelectionChanged;
        }

        private void OnSelectionChanged(object sender, FeatureEventArgs<T> e)
        {
            _model.Selection = e.Data;
        }

        private SelectionFeatureModel<T> _model;
    }
}
