namespace Tortadex.Common.Features.SendersAddressLine1
{
    /// <summary>
    /// FeatureStack presenter for senders address line 1
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderAddress1ID, FeatureStackLevel.Presenter)]
    public class SendersAddressLine1Presenter : ContentFeaturePresenter<BaseData>
    {
        #region FeatureStatePresenter Models

        /// <summary>
        /// Constructor for a Senders Address Line 1 presenter
        /// </summary>
        /// <param name="view">Feature view using this feature.</param>
        /// <param name="model">Senders Address Line 1 model for this feature.</param>
        public SendersAddressLine1Presenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "SendersAddressLine1Presenter Created");
            // The restriction is copied once, at construction. If IsConfigUtilLocked changes
            // later, the view keeps this value unless something else updates it.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion
    }
}
