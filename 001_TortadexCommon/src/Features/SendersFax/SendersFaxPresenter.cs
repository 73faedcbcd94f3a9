namespace Tortadex.Common.Features.SendersFax
{
    /// <summary>
    /// FeatureStack presenter for senders fax
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderFaxID, FeatureStackLevel.Presenter)]
    public class SendersFaxPresenter : ContentFeaturePresenter<BaseData>
    {
        #region FeatureStatePresenter Models

        /// <summary>
        /// Constructor for a Senders Fax presenter
        /// </summary>
        /// <param name="view">Feature view using this feature.</param>
        /// <param name="model">Senders Fax model for this feature.</param>
        public SendersFaxPresenter(IContentFeatureView<BaseData> view, ContentFeatureModel<BaseData> model)
            : base(view, model)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "SendersFaxPresenter Created");
            // The restriction is copied once, at construction. Later changes to IsConfigUtilLocked
            // do not reach the view unless it is set again.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion
    }
}
