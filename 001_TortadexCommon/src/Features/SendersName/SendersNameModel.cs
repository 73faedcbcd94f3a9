/*
 * Pairs a model and a presenter for the JobFaxSenderNameID feature. Both pass their arguments
 * straight to the generic content base classes and log their creation. The presenter also carries
 * the model's lock state over to the view.
 */
using Tortadex.Common.Diagnostics;



namespace Tortadex.Common.Features.SendersName
{
    [FeatureStackId(FeatureStackId.JobFaxSenderNameID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersNameModel : ContentFeatureModel<BaseData>
    {
        public SendersNameModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            Log.Msg(LogLevel.Info, "Created");
        }
    }

    [FeatureStackId(FeatureStackId.JobFaxSenderNameID, FeatureStackLevel.Presenter)]
    public class SendersNamePresenter : ContentFeaturePresenter<BaseData>
	{
        public SendersNamePresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "SendersNamePresenter Created");
            // The model's IsConfigUtilLocked value is copied into the view once, here at
            // construction.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
