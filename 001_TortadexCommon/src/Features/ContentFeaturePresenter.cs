namespace Tortadex.Common.Features
{
    /// <summary>
    /// Fills a content view from its model, and hands the view's content to the model.
    /// </summary>
    public class ContentFeaturePresenter<T> where T : BaseData
    {
        public ContentFeaturePresenter(IContentFeatureView<T> view, ContentFeatureModel<T> model)
        {
            _model = model;
            view.FeatureDisplayName = model.FeatureDisplayName;
            view.MaxLength = model.MaximumLength;
            view.Content = model.Content;
            view.ContentChanged += OnContentChanged;
        }

        private void OnContentChanged(object sender, FeatureEventArgs<T> e)
        {
            _model.Content = e.Data;
        }

        private ContentFeatureModel<T> _model;
    }
}
