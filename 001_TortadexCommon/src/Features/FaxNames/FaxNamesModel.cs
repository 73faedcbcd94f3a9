using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxNames
{
    /// <summary>
    /// Fax Names Feature Model
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxNameID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class FaxNamesModel : ContentFeatureModel<BaseData>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="schema">The schema that will be used to communicate to the driver</param>
        public FaxNamesModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // Unlike the fax number and dialing prefix models, this model adds no validation of
            // its own.
            Log.Msg(LogLevel.Info, "Created");
        }
        #endregion

    }
}
