namespace Tortadex.Common.Features.SendersCompany
{
    /// <summary>
    /// FeatureStack implementation for Senders Company
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderCompanyID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersCompanyModel : ContentFeatureModel<BaseData>
    {
        #region Construction

        /// <summary>
        /// Constructor for a Senders Company Feature
        /// </summary>
        /// <param name="schema">Senders Company schema model to use for content by the feature.</param>
        public SendersCompanyModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // This only logs. The base class handles content through the schema passed in. The
            // attribute links this model to JobFaxSenderCompanyID, revision A.
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion
    }
}
