/*
 * Pairs a model and a presenter for the JobFaxSenderVoiceID feature. Both pass their arguments
 * straight to the generic content base classes and log their creation. The presenter also carries
 * the model's lock state over to the view.
 */
using Tortadex.Common.Diagnostics;



namespace Tortadex.Common.Features.SendersVoice
{
    [FeatureStackId(FeatureStackId.JobFaxSenderVoiceID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersVoiceModel : ContentFeatureModel<BaseData>
    {
        public SendersVoiceModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            Log.Msg(LogLevel.Info, "Created");
        }
    }

    [FeatureStackId(FeatureStackId.JobFaxSenderVoiceID, FeatureStackLevel.Presenter)]
    public class SendersVoicePresenter : ContentFeaturePresenter<BaseData>
	{
        public SendersVoicePresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "SendersVoicePresenter Created");
            // The model's IsConfigUtilLocked value is copied into the view once, here at
            // construction.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
