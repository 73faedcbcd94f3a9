/*
 * Content model for the fax cover page comment id, revision A; it passes its schema to the base
 * class, then logs creation.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxComments
{
    [FeatureStackIdAttribute(FeatureStackId.JobFaxCoverPageCommentID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class FaxCommentsModel : ContentFeatureModel<BaseData>
    {
        public FaxCommentsModel(IContentFeatureSchema<BaseData> schema) : base(schema)
        {
            Log.Msg(LogLevel.Info, "Created");
        }

    }
}
