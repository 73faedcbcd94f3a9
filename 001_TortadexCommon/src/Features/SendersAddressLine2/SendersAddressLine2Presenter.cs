namespace Tortadex.Common.Features.SendersAddressLine2
{
    /// <summary>
    /// FeatureStack presenter for senders address line 2
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderAddress2ID, FeatureStackLevel.Presenter)]
    public class SendersAddressLine2Presenter : ContentFeaturePresenter<BaseData>
    {
        #region FeatureStatePresenter Models

        /// <summary>
        /// Constructor for a Senders Address Line 2 presenter
        /// </summary>
        /// <param name="view">Feature view using this feature.</param>
        /// <param name="model">Senders Address Line 2 model for this feature.</param>
        public SendersAddressLine2Presenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "SendersAddressLine2Presenter Created");
            // The restriction is copied once, at construction. If IsConfigUtilLocked changes
            // later, the view keeps this value unless something else updates it.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion
    }
}
