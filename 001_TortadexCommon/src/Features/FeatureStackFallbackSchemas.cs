/*
 * Supplies the schemas that FeatureStackFactory makes for a feature with no schema class of its
 * own. Each takes its print schema name from the FeatureStackId: "%lps%" followed by the member's
 * name. The selection and toggle schemas only name the feature, its option ids and how options are
 * built. The content schema reads and writes a ticket parameter and its capability definition
 * through PrintSchemaCore itself.
 */
using System;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.PrintSchema;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// The schema of a selection feature that has no schema class of its own: the feature "%lps%" + its id.
    /// </summary>
    public class GenericSelectionFeatureSchema : SelectionFeatureSchema<BaseData>
    {
        public GenericSelectionFeatureSchema(FeatureStackId id)
        {
            // Concatenation uses the enum member's name, so FeatureStackId.PrintHold gives
            // "%lps%PrintHold".
            _featureName = "%lps%" + id;
        }

        public override string PrintSchemaFeatureName
        {
            get { return _featureName; }
        }

        protected override BaseData CreateT(string id, string displayName)
        {
            return new BaseData(id, displayName);
        }

        private string _featureName;
    }

    /// <summary>
    /// The schema of a toggle feature that has no schema class of its own: the feature "%lps%" + its id, On or Off.
    /// </summary>
    public class GenericToggleFeatureSchema : ToggleFeatureSchema<ToggleData>
    {
        public GenericToggleFeatureSchema(FeatureStackId id)
        {
            _featureName = "%lps%" + id;
        }

        public override string PrintSchemaFeatureName
        {
            get { return _featureName; }
        }

        public override string TrueId
        {
            get { return "%psk%On"; }
        }

        public override string FalseId
        {
            get { return "%psk%Off"; }
        }

        protected override ToggleData CreateT(string id, string displayName, bool? toggleState)
        {
            return new ToggleData(id, displayName, toggleState);
        }

        private string _featureName;
    }

    /// <summary>
    /// The schema of a content feature that has no schema class of its own: the ticket parameter "%lps%" + its id.
    /// </summary>
    public class GenericContentFeatureSchema : BaseSchema, IContentFeatureSchema<BaseData>
    {
        public GenericContentFeatureSchema(FeatureStackId id)
        {
            _featureName = "%lps%" + id;
        }

        public override string PrintSchemaFeatureName
        {
            get { return _featureName; }
        }

        public string GetFeatureDisplayName()
        {
            return PrintSchemaCore.GetSingleCapability(CapsParameterXPath + "/%psf%Property[@name='%psk%DisplayName']/%psf%Value");
        }

        public bool SetContent(BaseData value)
        {
            Log.Enter("content.Data = '{0}'", new object[] { value.Id });
            // Only the Id is written; the display name is not kept in the ticket.
            bool result = PrintSchemaCore.SetTicketData(TicketValueXPath, value.Id) == PrintSchemaReturnCode.Success;
            Log.Exit(result ? "return = true" : "return = false");
            return result;
        }

        public BaseData GetContent()
        {
            string content = PrintSchemaCore.GetTicketData(TicketValueXPath);
            // The ticket holds one string, so it serves as both id and display name. An empty
            // value gives a BaseData that IsValid rejects.
            return new BaseData(content, content);
        }

        public int GetMinLength()
        {
            // Content parameters here have no lower bound; 0 is returned in every case.
            return 0;
        }

        public int GetMaxLength()
        {
            string maxLength = PrintSchemaCore.GetSingleCapability(CapsParameterXPath + "/%psf%Property[@name='%psf%MaxLength']/%psf%Value");
            int result;
            if (!Int32.TryParse(maxLength, out result))
            {
                // On a missing or non-numeric value, result stays 0, and the model passes that on
                // as its maximum length.
                Log.Msg(LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", new object[] { maxLength });
            }
            return result;
        }

        private string CapsParameterXPath
        {
            // For FeatureStackId.PrintHold this gives
            // /%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%PrintHold'], the parameter's
            // definition in the capabilities.
            get { return "/%psf%PrintCapabilities/%psf%ParameterDef[@name='" + _featureName + "']"; }
        }

        private string TicketValueXPath
        {
            // The value that the ticket holds for the parameter, read by GetContent and written by
            // SetContent.
            get { return "/%psf%PrintTicket/%psf%ParameterInit[@name='" + _featureName + "']/%psf%Value"; }
        }

        private string _featureName;
    }
}
