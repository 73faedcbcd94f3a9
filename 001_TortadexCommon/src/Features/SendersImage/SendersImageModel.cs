/*
 * Pairs a model and a presenter for the JobFaxSenderImageID feature. Both pass their arguments
 * straight to the generic content base classes and log their creation. The presenter also carries
 * the model's lock state over to the view.
 */
using Tortadex.Common.Diagnostics;



namespace Tortadex.Common.Features.SendersImage
{
    [FeatureStackId(FeatureStackId.JobFaxSenderImageID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersImageModel: ContentFeatureModel<BaseData>
    {
        public SendersImageModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            Log.Msg(LogLevel.Info, "Created");
        }
    }

    [FeatureStackId(FeatureStackId.JobFaxSenderImageID, FeatureStackLevel.Presenter)]
    public class SendersImagePresenter : ContentFeaturePresenter<BaseData>
	{
        public SendersImagePresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "SendersImagePresenter Created");
            // The model's IsConfigUtilLocked value is copied into the view once, here at
            // construction.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
