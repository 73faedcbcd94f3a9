/*
 * Describes the fax cover page toggle for the schema layer: its print schema feature name, the ids
 * of its on and off options, how each ToggleData item is built, and its localized display name.
 */
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.IncludeCoverPageWithFax
{
    [FeatureStackId(FeatureStackId.IncludeCoverPageWithFax, FeatureStackLevel.SchemaModel)]
    public class IncludeCoverPageWithFaxSchema : ToggleFeatureSchema<ToggleData>
    {
        #region Instantiation

        public IncludeCoverPageWithFaxSchema() : base()
        {
            Log.Msg(LogLevel.Info, "Created");
        }

        #endregion

        #region Properties

        public override string PrintSchemaFeatureName { get { return "%lps%JobFaxIncludeCoverPage"; } }
        public override string TrueId { get { return "%psk%On"; } }
        public override string FalseId { get { return "%psk%Off"; } }

        #endregion

        #region Methods

        /// <summary>
        /// Builds each item from its option id, display name and nullable toggle state, passing all
        /// three on unchanged.
        /// </summary>
        protected override ToggleData CreateT(string id, string displayName, bool? toggleState)
        {
            return new ToggleData(id, displayName, toggleState);
        }

        public override string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("IncludeCoverPageWithFax");
        }

        #endregion
    }
}
