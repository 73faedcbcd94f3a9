/*
 * Maps the fax numbers feature onto the print ticket and print capabilities through
 * PrintSchemaCore. The stored content is one string; FaxNumbersModel.Validate splits it on ';' and
 * counts the non-empty parts as separate numbers. SetContent writes it, GetContent reads it back,
 * and GetMaxLength parses the capability limit.
 */
using System;
using System.Management.Automation;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Resources;

namespace Tortadex.Common.Features.FaxNumbers
{
    [FeatureStackId(FeatureStackId.JobFaxNumberID, FeatureStackLevel.SchemaModel)]
public class FaxNumbersSchema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        #region Constructor

        /// <summary>
        /// Constructor for a fax numbers schema
        /// </summary>
        public FaxNumbersSchema() 
            : base()
        {
            Log.Msg(LogLevel.Info, "Created");
        }

        #endregion Constructor

        public override string PrintSchemaFeatureName
        {
            get { return "%lps%JobFaxNumberID"; }
        }

        public string GetFeatureDisplayName()
        {
            return ResourceSystem.GetString("FaxNumbers");
        }
        public bool SetContent(BaseData value)
        {
            Log.Enter("content.Data = '{0}'", value.Id);

            // Writes value.Id only, for example "123;456" for two numbers; any code other than
            // Success returns false.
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

            string faxNumbers = PrintSchemaCore.GetTicketData(XPath.Ticket.Name);

            Log.Msg(LogLevel.Verbose, "nameId = '{0}'", faxNumbers);
            Log.Exit("");

            // The same ticket string fills Id and DisplayName; the models run their character
            // check on DisplayName.
            return new BaseData(faxNumbers, faxNumbers);
        }

        #region IMappableSchema Members

        public int GetMinLength()
        {
            return 0;
        }

        public int GetMaxLength()
        {
            string maxLength = PrintSchemaCore.GetSingleCapability(XPath.Caps.MaxLength);
            // A non-numeric or empty capability makes TryParse store 0, so 0 is returned.
            if (!Int32.TryParse(maxLength, out _maxLength))
            {
                Log.Msg(LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", maxLength);
            }
            return _maxLength;
        }
        private int _maxLength;
        #endregion IMappableSchema Members


        #region XPath Definition
        public struct XPath
        {
            public struct Caps
            {
                public const string MaxLength =
@"/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxNumberID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";
            }

            public struct Ticket
            {
                /// <summary>
                /// SetContent and GetContent share this path, so both always target the same ticket
                /// value.
                /// </summary>
                public const string Name =
@"/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxNumberID']/%psf%Value";
            }
        }

        #endregion
    }
}
