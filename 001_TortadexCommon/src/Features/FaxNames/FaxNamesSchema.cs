/*
 * Stores the fax name feature in the print ticket and exposes its length limit from the print
 * capabilities through PrintSchemaCore. SetContent and GetContent both use the single path
 * XPath.Ticket.Name, so whatever Id is written is what comes back. GetMinLength is fixed at 0.
 * GetMaxLength parses the capability text on every call.
 */
using System;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.FaxNames
{
    #region Fax Names Schema
    [FeatureStackId(FeatureStackId.JobFaxNameID, FeatureStackLevel.SchemaModel)]
    public class FaxNamesSchema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        #region Constructor

        /// <summary>
        /// Constructor for a fax names schema
        /// </summary>
        public FaxNamesSchema()
            : base()
        {
            Log.Msg(LogLevel.Info, "Created");
        }

        #endregion Constructor

        public override string PrintSchemaFeatureName
        {
            // Must stay equal to the name used inside the XPath predicates below; otherwise the
            // ticket and capability lookups would target another feature.
            get { return "%lps%JobFaxNameID"; }
        }

        public string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("FaxNames");
        }
        #region Interface IBaseSchema Methods

        /// <summary>
        /// Apply the content provided to the Ticket
        /// </summary>
        /// <param name="value">Content to be apposed to the Ticket</param>
        /// <returns>true if the content could be applied</returns>
        public bool SetContent(BaseData value)
        {
            Log.Enter("content.Data = '{0}'", value.Id);

            // Only value.Id reaches the ticket; value must be non-null because Id is read for
            // logging first.
            PrintSchemaReturnCode returnCode =
                PrintSchemaCore.SetTicketData(XPath.Ticket.Name, value.Id);

            // Success is the only return code treated as applied; every other code gives false.
            if (returnCode != PrintSchemaReturnCode.Success)
            {
                Log.Exit("return = false");
                return false;
            }

            Log.Exit("return = true");
            return true;
        }

        public BaseData GetContent()
        {
            Log.Enter("");

            string nameId = PrintSchemaCore.GetTicketData(XPath.Ticket.Name);

            Log.Msg(LogLevel.Verbose, "fax name = '{0}'", nameId);
            Log.Exit("");

            // Id and DisplayName are filled with the same string, so a display name different from
            // the stored value is not kept.
            return new BaseData(nameId, nameId);
        }
        #endregion Interface IBaseSchema Methods
        #region XPath Definition
        public struct XPath
        {
            public struct Caps
            {
                public const string MaxLength =
@"/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxNameID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";
            }

            public struct Ticket
            {
                public const string Name =
@"/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxNameID']/%psf%Value";
            }
        }

        #endregion
        #region IMappableSchema Members

        public int GetMinLength()
        {
            return 0;
        }

        public int GetMaxLength()
        {
            string maxLength = PrintSchemaCore.GetSingleCapability(XPath.Caps.MaxLength);
            // A value such as an empty string fails TryParse, which sets _maxLength to 0 before it
            // is returned.
            if (!Int32.TryParse(maxLength, out _maxLength))
            {
                Log.Msg(LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", maxLength);
            }
            return _maxLength;
        }
        /// <summary>
        /// Overwritten by each GetMaxLength call and used only by that method.
        /// </summary>
        private int _maxLength;
        #endregion IMappableSchema Members


    }
    #endregion Fax Names Schema
}
