using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxNames
{
    /// <summary>
    /// Fax Names Feature Presenter
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxNameID, FeatureStackLevel.Presenter)]
    public class FaxNamesPresenter : ContentFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Creates a FaxNames Feature Presenter and initializes it with a view and a model.
        /// </summary>
        /// <param name="view">the view that will be automatically updated.</param>
        /// <param name="model">the model that will be observed to automatically update the view.</param>
        public FaxNamesPresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model) : base(view, model) 
        {
            Log.Msg(LogLevel.Verbose, "FaxNamesPresenter Created");
            // Only marks the field as restricted when locked. No validity updates are wired here,
            // since the model has no validation.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
