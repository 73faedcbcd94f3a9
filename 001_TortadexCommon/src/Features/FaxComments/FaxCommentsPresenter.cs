/*
 * Content presenter for the fax cover page comment id; after base construction it logs creation
 * and copies the model's lock flag to the view.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxComments
{
    [FeatureStackIdAttribute(FeatureStackId.JobFaxCoverPageCommentID, FeatureStackLevel.Presenter)]
    public class FaxCommentsPresenter : ContentFeaturePresenter<BaseData>
    {
        public FaxCommentsPresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model) : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "FaxCommentsPresenter Created");
            // The flag is copied once here; this constructor does not follow later changes to the
            // model's lock.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
