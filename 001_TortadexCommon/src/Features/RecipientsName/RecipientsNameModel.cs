
/*
 * Content model for the fax cover page recipient name, registered at revision A; it passes its
 * schema to the base model and logs an Info message when created.
 */
namespace Tortadex.Common.Features.RecipientsName
{
    /// <summary>
    /// RecipientsNameModel
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxCoverPageNameID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class RecipientsNameModel : ContentFeatureModel<BaseData>
    {
        public RecipientsNameModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }
    }
}
