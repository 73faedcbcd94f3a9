namespace Tortadex.Common.Features.SendersAddressLine2
{
    /// <summary>
    /// FeatureStack implementation for Senders Address Line 2.
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderAddress2ID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersAddressLine2Model : ContentFeatureModel<BaseData>
    {
        #region Construction

        /// <summary>
        /// Constructor for a Senders Address Line 2 Feature
        /// </summary>
        /// <param name="schema">Senders Address Line 2 schema model to use for contect by the feature.</param>
        public SendersAddressLine2Model(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // This only logs. Content handling comes from the base class through the supplied
            // schema. The attribute ties this model to JobFaxSenderAddress2ID at revision A.
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion
    }
}
