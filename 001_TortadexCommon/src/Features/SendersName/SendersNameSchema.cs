using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;
using Tortadex.Common.PrintSchema;

namespace Tortadex.Common.Features.SendersName
{
    /// <summary>
    /// Schema layer for the sender name id. The keyword here must match PrintSchemaFeatureName and
    /// both XPath constants, or reads and writes hit a different parameter.
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderNameID, FeatureStackLevel.SchemaModel)]
    public class SendersNameSchema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        #region Constructors
        public SendersNameSchema ()
        {
            Log.Msg(LogLevel.Info, "Created");
        }
        #endregion // Constructors      

        #region Properties

        /// <summary>
        /// Full PrintSchema keyword identifying this feature
        /// </summary>
        public override string PrintSchemaFeatureName
        {
            get {
                return "%lps%JobFaxSenderNameID";
            }
        }

        #endregion // Properties

        #region Interface IContentFeatureSchema             

        /// <summary>
        /// Returns the display name of the feature
        /// </summary>
        /// <returns>Displey name as a string</returns>
        public string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("SendersName");
        }

        /// <summary>
        /// Setting the specified Fax Senders.
        /// </summary>
        /// <param name="value">New Fax Senders</param>
        /// <returns>True for success, False otherwise</returns>       
        public bool SetContent(BaseData value)
        {
            // value must not be null, since its Id is read here for logging before anything is
            // written.
            Log.Enter("content.Data = '{0}'", value.Id);

            PrintSchemaReturnCode retCode;
            // Only value.Id goes into the ticket; any display name carried by value is dropped.
            retCode = PrintSchemaCore.SetTicketData(XPath.Ticket.Name, value.Id);
            // Any code other than Success counts as failure, with no retry.
            if (retCode != PrintSchemaReturnCode.Success)
            {
                Log.Exit("return = false");
                return false;
            }
            Log.Exit("return = true");
            return true;
        }

        /// <summary>
        /// Gets the Fax Senders previously established by a call to SetContent.
        /// </summary>
        /// <returns>FaxSenders as BaseData</returns>
        public BaseData GetContent()
        {
            Log.Enter("");
            string data = PrintSchemaCore.GetTicketData(XPath.Ticket.Name);
            Log.Msg(LogLevel.Verbose, "Senders Name = '{0}'", data);

            Log.Exit("");
            // The ticket stores only the id, so the same string serves as both id and display
            // name.
            return new BaseData(data, data);
        }

        /// <summary>
        /// Gets the minimum length for fax sender.
        /// </summary>
        /// <returns>0 as minimum length for fax sender.</returns>
        public int GetMinLength()
        {
            return 0;
        }

        /// <summary>
        /// Length value need to be converted to a int from string capablities.
        /// </summary>
        private int _maxLength;

        /// <summary>
        /// Gets the maximum length for fax sender.
        /// </summary>
        /// <returns>The maximum length for fax sender.</returns>
        public int GetMaxLength()
        {
            // The capability is read again on every call; _maxLength holds only the latest result.
            string data = PrintSchemaCore.GetSingleCapability(XPath.Caps.MaxLength);


            // On a missing or non-numeric value TryParse leaves _maxLength at 0, so callers get 0,
            // the same as the minimum length.
            if (!int.TryParse(data, out _maxLength))
            {
                Log.Msg(LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", data);
            }

            return _maxLength;

        }

        #endregion // Interface IContentFeatureSchema

        #region XPath
        public struct XPath
        {
            public struct Ticket
            {
                /// <summary>
                /// XPath to JobFaxSenderNameID in the Print Ticket
                /// </summary>
                public const string Name = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderNameID']/%psf%Value";
            }
            public struct Caps
            {
                /// <summary>
                /// XPath to JobFaxSenderNameID/MaxLength in the Print Capabilities
                /// </summary>
                public const string MaxLength = "/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxSenderNameID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";
            }
        }
        #endregion // XPath
    }
}
