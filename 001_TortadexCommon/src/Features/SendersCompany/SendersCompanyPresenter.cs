namespace Tortadex.Common.Features.SendersCompany
{
    /// <summary>
    /// FeatureStack presenter for senders company
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderCompanyID, FeatureStackLevel.Presenter)]
    public class SendersCompanyPresenter : ContentFeaturePresenter<BaseData>
    {
        #region FeatureStatePresenter Models

        /// <summary>
        /// Constructor for a Senders Company presenter
        /// </summary>
        /// <param name="view">Feature view using this feature.</param>
        /// <param name="model">Senders Company model for this feature.</param>
        public SendersCompanyPresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "SendersCompanyPresenter Created");
            // The restriction is copied once, at construction. A later change to
            // IsConfigUtilLocked does not reach the view unless it is set again elsewhere.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion
    }
}
