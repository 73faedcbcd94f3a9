
/*
 * Shows the recipient name content feature: it passes view and model to the shared content
 * presenter, logs its creation at Verbose level, and restricts the view when the model is
 * config-util locked.
 */
namespace Tortadex.Common.Features.RecipientsName
{
    /// <summary>
    /// RecipientsNamePresenter
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxCoverPageNameID, FeatureStackLevel.Presenter)]
    public class RecipientsNamePresenter : ContentFeaturePresenter<BaseData>
    {
        public RecipientsNamePresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "RecipientsNamePresenter Created");

            // This copies the lock flag once, at construction.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
