/*
 * Connects the fax cover page comment feature to the print ticket and print capabilities through
 * PrintSchemaCore. SetContent writes one string to the ticket path in XPath.Ticket, GetContent
 * reads it back, and GetMaxLength reads the length limit from the capabilities path in XPath.Caps.
 * Every call goes straight to PrintSchemaCore, so no comment text is cached here between calls.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.FaxComments
{
    [FeatureStackId(FeatureStackId.JobFaxCoverPageCommentID, FeatureStackLevel.SchemaModel)]
public class FaxCommentsSchema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        #region Constructor

        /// <summary>
        /// Constructor for FaxCoverComments Schema
        /// </summary>
        public FaxCommentsSchema() : base()
        {
            Log.Msg(LogLevel.Info, "Created");
        }

        #endregion Constructor

        public override string PrintSchemaFeatureName
        {
            // The feature name returned here is the same one embedded in both XPath constants
            // below, so a rename must change all three together.
            get { return "%lps%JobFaxCoverPageCommentID"; }
        }

        public string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("FaxComments");
        }

        #region Interface Methods

        /// <summary>
        /// Sets the string inside of the BaseData object as the queues' default fax cover page comments
        /// </summary>
        /// <param name="value">The BaseData object that contains the id and DisplayName strings</param>
        /// <returns>True if the content/comments were set.</returns>
        public bool SetContent(BaseData value)
        {
            Log.Enter("content.Data = '{0}'", value.Id);

            // Only value.Id is written and DisplayName is ignored; value must not be null, because
            // its Id is already read for the log entry above.
            PrintSchemaReturnCode returnCode =
                PrintSchemaCore.SetTicketData(XPath.Ticket.Name, value.Id);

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

            string comments = PrintSchemaCore.GetTicketData(XPath.Ticket.Name);

            Log.Msg(LogLevel.Verbose, "Comments = '{0}'", comments);
            Log.Exit("");

            // The single ticket string becomes both Id and DisplayName, so any separate display
            // text passed to SetContent does not come back.
            return new BaseData(comments, comments);
        }

        #region IMappableSchema Members

        public int GetMinLength()
        {
            return 0;
        }

        public int GetMaxLength()
        {
            string maxLength = PrintSchemaCore.GetSingleCapability(XPath.Caps.MaxLength);
            // If the capability value is empty or not a number, TryParse sets _maxLength to 0, so
            // the method then returns 0, the same as GetMinLength.
            if (!Int32.TryParse(maxLength, out _maxLength))
            {
                Log.Msg(LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", maxLength);
            }
            return _maxLength;
        }
        #endregion IMappableSchema Members
        #endregion Interface Methods

        #region Local Fields
        /// <summary>
        /// Holds only the result of the most recent GetMaxLength call and is overwritten each time
        /// that method runs.
        /// </summary>
        private int _maxLength;
        #endregion Local Fields
        #region XPath Definition

        public struct XPath
        {
            public struct Caps
            {
                public const string MaxLength =
@"/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxCoverPageCommentID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";
            }

            public struct Ticket
            {
                public const string Name =
@"/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageCommentID']/%psf%Value";
            }
        }

        #endregion

                
    }
}
