/*
 * Describes the recipients info toggle for the schema layer: its feature name, the ids of its on
 * and off options, the ToggleData factory and its localized display name. It also nests
 * XPathData.Ticket, a set of XPath strings into a PrintTicket for this feature and its two cover
 * page parameters.
 */
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.IncludeRecipientsInfo
{
    [FeatureStackId(FeatureStackId.IncludeRecipientsInfo, FeatureStackLevel.SchemaModel)]
    public class IncludeRecipientsInfoSchema : ToggleFeatureSchema<ToggleData>
    {
        #region Instantiation

        public IncludeRecipientsInfoSchema() : base()
        {
            Log.Msg(LogLevel.Info, "Created");
        }

        #endregion

        #region Properties

        public override string PrintSchemaFeatureName { get { return "%lps%JobFaxIncludeRcptInfo"; } }
        public override string TrueId { get { return "%psk%On"; } }
        public override string FalseId { get { return "%psk%Off"; } }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the id, display name and nullable state straight into a new ToggleData.
        /// </summary>
        protected override ToggleData CreateT(string id, string displayName, bool? toggleState)
        {
            return new ToggleData(id, displayName, toggleState);
        }

        public override string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("IncludeRecipientsInfo");
        }

        #endregion

        /// <summary>
        /// Groups the XPath constants, which keep the same %psf% and %lps% tokens used in the names
        /// above.
        /// </summary>
        public struct XPathData
        {
            public struct Ticket
            {
                /// <summary>
                /// Selects the feature element itself. The next constant goes one step further, to
                /// the name attribute of the feature's option.
                /// </summary>
                public const string FeatureName = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']";
                public const string Name = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']/%psf%Option/@name";
                /// <summary>
                /// The option's FaxCoverPageName scored property points through a ParameterRef to
                /// JobFaxCoverPageNameID. That parameter's ParameterInit sits directly under
                /// PrintTicket, and its Value is addressed by RecipientsNameParameterInitValue
                /// rather than through the ref path.
                /// </summary>
                public const string RecipientsNameScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxCoverPageName']";
                public const string RecipientsNameParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxCoverPageName']/%psf%ParameterRef[@name='%lps%JobFaxCoverPageNameID']";
                public const string RecipientsNameParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageNameID']";
                public const string RecipientsNameParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageNameID']/%psf%Value";
                /// <summary>
                /// The comment follows the same shape: a FaxCoverPageComment scored property, with
                /// a ParameterRef and a ParameterInit both named JobFaxCoverPageCommentID.
                /// </summary>
                public const string FaxCommentsScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxCoverPageComment']";
                public const string FaxCommentsParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeRcptInfo']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxCoverPageComment']/%psf%ParameterRef[@name='%lps%JobFaxCoverPageCommentID']";
                public const string FaxCommentsParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageCommentID']";
                public const string FaxCommentsParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageCommentID']/%psf%Value";
            }

        }
    }
}
