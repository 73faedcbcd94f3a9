/*
 * Describes the print-ticket feature that turns fax sender information on or off, as a toggle
 * schema with two option ids. The nested constants give XPath locations for the feature, its
 * chosen option and eight sender fields. Each field is reached through a scored property that
 * references a root-level parameter whose value holds the data. The overrides supply the feature
 * name matched by those paths, the on and off ids, the ToggleData factory and a localized display
 * name.
 */
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;
using System.Text;

namespace Tortadex.Common.Features.IncludeSendersInfo
{
    /// <summary>
    /// Tags the class with the IncludeSendersInfo stack id at the SchemaModel level; the presenters
    /// in the other files use the same attribute at the Presenter level.
    /// </summary>
    [FeatureStackId(FeatureStackId.IncludeSendersInfo, FeatureStackLevel.SchemaModel)]
    public class IncludeSendersInfoSchema : ToggleFeatureSchema<ToggleData>
    {
        public IncludeSendersInfoSchema()
        {
            // Logs at Info level on each construction, so every instance created leaves one entry.
            Log.Msg(LogLevel.Info, "Created");
        }

        /// <summary>
        /// Holds path constants only; nothing here creates an instance, and the constants are read
        /// by name, such as XPathData.Ticket.Name.
        /// </summary>
        public struct XPathData
        {
            public struct Ticket
            {
                public const string FeatureName = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']";

                /// <summary>
                /// Selects the name attribute of the feature's Option, which gives the id of the
                /// option the ticket holds.
                /// </summary>
                public const string Name = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/@name";

                public const string SendersNameScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderName']";
                public const string SendersNameParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderName']/%psf%ParameterRef[@name='%lps%JobFaxSenderNameID']";
                /// <summary>
                /// Sits directly under PrintTicket, not under the feature, so it is found by
                /// parameter name alone; that name must stay equal to the one in the ParameterRef
                /// above.
                /// </summary>
                public const string SendersNameParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderNameID']";
                public const string SendersNameParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderNameID']/%psf%Value";

                public const string SendersCompanyScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderCompany']";
                public const string SendersCompanyParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderCompany']/%psf%ParameterRef[@name='%lps%JobFaxSenderCompanyID']";
                public const string SendersCompanyParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderCompanyID']";
                public const string SendersCompanyParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderCompanyID']/%psf%Value";

                public const string SendersAddressLine1ScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderAddress1']";
                public const string SendersAddressLine1ParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderAddress1']/%psf%ParameterRef[@name='%lps%JobFaxSenderAddress1ID']";
                public const string SendersAddressLine1ParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderAddress1ID']";
                public const string SendersAddressLine1ParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderAddress1ID']/%psf%Value";

                public const string SendersAddressLine2ScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderAddress2']";
                public const string SendersAddressLine2ParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderAddress2']/%psf%ParameterRef[@name='%lps%JobFaxSenderAddress2ID']";
                public const string SendersAddressLine2ParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderAddress2ID']";
                public const string SendersAddressLine2ParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderAddress2ID']/%psf%Value";

                public const string SendersFaxScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderFax']";
                public const string SendersFaxParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderFax']/%psf%ParameterRef[@name='%lps%JobFaxSenderFaxID']";
                public const string SendersFaxParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderFaxID']";
                public const string SendersFaxParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderFaxID']/%psf%Value";

                public const string SendersVoiceScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderVoice']";
                public const string SendersVoiceParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderVoice']/%psf%ParameterRef[@name='%lps%JobFaxSenderVoiceID']";
                public const string SendersVoiceParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderVoiceID']";
                public const string SendersVoiceParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderVoiceID']/%psf%Value";

                public const string SendersEmailScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderEmail']";
                public const string SendersEmailParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderEmail']/%psf%ParameterRef[@name='%lps%JobFaxSenderEmailID']";
                public const string SendersEmailParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderEmailID']";
                public const string SendersEmailParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderEmailID']/%psf%Value";

                /// <summary>
                /// The image field follows the same four-path pattern as the text fields; nothing
                /// here says what format its Value holds.
                /// </summary>
                public const string SendersImageScoredProperty = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderImage']";
                public const string SendersImageParameterRef = "/%psf%PrintTicket/%psf%Feature[@name='%lps%JobFaxIncludeSenderInformation']/%psf%Option/%psf%ScoredProperty[@name='%lps%FaxSenderImage']/%psf%ParameterRef[@name='%lps%JobFaxSenderImageID']";
                public const string SendersImageParameterInit = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderImageID']";
                public const string SendersImageParameterInitValue = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderImageID']/%psf%Value";
            }
        }

        public override string PrintSchemaFeatureName
        {
            get { return @"%lps%JobFaxIncludeSenderInformation"; }
        }

        /// <summary>
        /// Option id for the on state; FalseId gives the id for the off state.
        /// </summary>
        public override string TrueId
        {
            get { return "%psk%On"; }
        }

        public override string FalseId
        {
            get { return @"%psk%Off"; }
        }

        /// <summary>
        /// Passes the id, display name and nullable state straight to ToggleData; a null
        /// toggleState reaches it unchanged.
        /// </summary>
        protected override ToggleData CreateT(string id, string displayName, bool? toggleState)
        {
            return new ToggleData(id, displayName, toggleState);
        }

        /// <summary>
        /// Looks up the localized label under the resource key IncludeSendersInfo on each call
        /// rather than caching it.
        /// </summary>
        public override string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("IncludeSendersInfo");
        }
    }
}
