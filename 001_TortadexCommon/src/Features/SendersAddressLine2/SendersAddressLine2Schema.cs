using Tortadex.Common.PrintSchema;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.SendersAddressLine2
{
    /// <summary>
    /// FeatureStack Schema implementation for Senders Address Line 2.
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxSenderAddress2ID, FeatureStackLevel.SchemaModel)]
    public class SendersAddressLine2Schema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        #region Private Members

        /// <summary>
        /// This serves only as the out target of GetMaxLength. Every call overwrites it, so it
        /// holds no lasting state.
        /// </summary>
        private int _maxLength = 0;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor for a Senders Address Line 2 schema
        /// </summary>
        public SendersAddressLine2Schema()
        {
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Info, "Created");
        }

        #endregion

        #region Properties

        /// <summary>
        /// XML element or attribute name.
        /// </summary>
        public override string PrintSchemaFeatureName
        {
            // This name must match the name in both XPath constants below, or the ticket and
            // capability paths address a different parameter.
            get { return "%lps%JobFaxSenderAddress2ID"; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the display name of the feature
        /// </summary>
        /// <returns>The display name for the Senders Address Line 2</returns>
        public string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("SendersAddressLine2");
        }

        /// <summary>
        /// Sets the user feature options into the print ticket
        /// </summary>
        /// <param name="value">The user facing configuration of the feature.</param>
        /// <returns>true if Senders Address Line 2 set was successful, false otherwise.</returns>
        public bool SetContent(BaseData value)
        {
            // A null value throws here, before the ticket is touched.
            Diagnostics.Log.Enter("content.Data = '{0}'", value.Id);

            // Only value.Id is stored. GetContent fills both BaseData arguments from the ticket
            // string, so a read after a write returns it unchanged.
            PrintSchemaReturnCode retCode = PrintSchema.PrintSchemaCore.SetTicketData(XPath.Ticket.Name, value.Id);

            // Any code other than Success yields false. The caller cannot tell which failure
            // happened.
            if (PrintSchemaReturnCode.Success != retCode)
            {
                Diagnostics.Log.Exit("return = false");
                return false;
            }

            Diagnostics.Log.Exit("return = true");

            return true;
        }

        /// <summary>
        /// Gets the current user configured feature state.
        /// </summary>
        /// <returns>The user configuration of the feature.</returns>
        public BaseData GetContent()
        {
            Diagnostics.Log.Enter("");

            string addressLine2 = PrintSchema.PrintSchemaCore.GetTicketData(XPath.Ticket.Name);
            Diagnostics.Log.Msg(Diagnostics.LogLevel.Verbose, "address 2 = '{0}'", addressLine2);

            Diagnostics.Log.Exit("");
            // Both fields carry the same text because an address line has no separate display
            // label.
            return new BaseData(addressLine2, addressLine2);
        }

        /// <summary>
        /// Gets the minimum length of the content required by the feature.
        /// </summary>
        /// <returns>The minimum length of the content.</returns>
        public int GetMinLength()
        {
            // Zero means an empty second address line is acceptable.
            return 0;
        }

        /// <summary>
        /// Gets the maximum length of the content from the capabilities.
        /// </summary>
        /// <returns>maximum length of the content.</returns>
        public int GetMaxLength()
        {
            // The capability is fetched on every call, not cached.
            string maxLength = PrintSchema.PrintSchemaCore.GetSingleCapability(XPath.Caps.MaxLength);

            // A failed parse (null, empty, non-numeric or beyond int range) leaves _maxLength at
            // 0. So "40" gives 40 and "n/a" gives 0.
            if (!int.TryParse(maxLength, out _maxLength))
            {
                Diagnostics.Log.Msg(Diagnostics.LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", maxLength);
            }

            return _maxLength;
        }

        #endregion

        #region XPath Constants

        /// <summary>
        /// XPath Constants
        /// </summary>
        public struct XPath
        {
            /// <summary>
            /// Print ticket XPath components
            /// </summary>
            public struct Ticket
            {
                /// <summary>
                /// XPath to the Address Line 2 setting in the ticket
                /// </summary>
                public const string Name =
                    "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxSenderAddress2ID']/%psf%Value";
            }

            /// <summary>
            /// XPath constant components for PrintCapabilities
            /// </summary>
            public struct Caps
            {
                /// <summary>
                /// XPath to the MaxLength setting in the capabilities
                /// </summary>
                public const string MaxLength = 
                    "/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxSenderAddress2ID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";

            }
        }
        #endregion
    }
}
