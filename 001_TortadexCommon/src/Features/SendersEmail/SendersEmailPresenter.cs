namespace Tortadex.Common.Features.SendersEmail
{
    /// <summary>
    /// FeatureStack presenter for senders email
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderEmailID, FeatureStackLevel.Presenter)]
    public class SendersEmailPresenter : ContentFeaturePresenter<BaseData>
    {
        #region FeatureStatePresenter Models

        /// <summary>
        /// Constructor for a Senders Email presenter
        /// </summary>
        /// <param name="view">Feature view using this feature.</param>
        /// <param name="model">Senders Email model for this feature.</param>
        public SendersEmailPresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "SendersEmailPresenter Created");
            // The restriction is copied once, at construction. A later change to
            // IsConfigUtilLocked is not seen unless the view is updated elsewhere.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion
    }
}
