namespace Tortadex.Common.Features.SendersAddressLine1
{
    /// <summary>
    /// FeatureStack implementation for Senders Address Line 1.
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderAddress1ID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersAddressLine1Model : ContentFeatureModel<BaseData>
    {
        #region Construction

        /// <summary>
        /// Constructor for a Senders Address Line 1 Feature
        /// </summary>
        /// <param name="schema">Senders Address Line 1 schema model to use for contect by the feature.</param>
        public SendersAddressLine1Model(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // This only logs. Content handling comes from the base class through the supplied
            // schema. The attribute ties this model to JobFaxSenderAddress1ID at revision A.
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion
    }
}
