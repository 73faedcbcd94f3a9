namespace Tortadex.Common.Features.SendersEmail
{
    /// <summary>
    /// FeatureStack implementation for Senders Email
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderEmailID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersEmailModel : ContentFeatureModel<BaseData>
    {
        #region Construction

        /// <summary>
        /// Constructor for a Senders Email Feature
        /// </summary>
        /// <param name="schema">Senders Email schema model to use for context by the feature.</param>
        public SendersEmailModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // This only logs. The base class does the content work through the given schema. The
            // attribute binds this model to JobFaxSenderEmailID, revision A.
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion
    }
}
