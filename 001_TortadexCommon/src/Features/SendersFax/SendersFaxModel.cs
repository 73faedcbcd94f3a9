namespace Tortadex.Common.Features.SendersFax
{
    /// <summary>
    /// FeatureStack implementation for Senders Fax
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderFaxID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class SendersFaxModel : ContentFeatureModel<BaseData>
    {
        #region Construction

        /// <summary>
        /// Constructor for a SendersFax Feature
        /// </summary>
        /// <param name="schema">SendersFax schema model to use for contect by the feature.</param>
        public SendersFaxModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // This only logs. The base class handles content through the supplied schema. The
            // attribute binds this model to JobFaxSenderFaxID, revision A.
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion
    }
}
