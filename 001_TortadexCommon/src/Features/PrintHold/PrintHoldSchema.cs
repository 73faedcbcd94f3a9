using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;
using System;

namespace Tortadex.Common.Features.PrintHold
{
    [FeatureStackId(FeatureStackId.PrintHold, FeatureStackLevel.SchemaModel)]
    public class PrintHoldSchema : SelectionFeatureSchema<PrintHoldData>
    {
        #region Constructors

        public PrintHoldSchema()
        {
            Log.Msg(LogLevel.Info, "Created.");
        }

        #endregion Constructors

        #region Public Properties

        public override String PrintSchemaFeatureName
        {
            get
            {
                return "%lps%PrintHold";
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Makes a print hold option with its help text: the resource named by the option's local name and "HelpText".
        /// </summary>
        protected override PrintHoldData CreateT(string id, string displayName)
        {
            string localName = id.Substring(id.LastIndexOf('%') + 1);
            return new PrintHoldData(id, displayName, ResourceSystem.GetString(localName + "HelpText"));
        }
    }
}
