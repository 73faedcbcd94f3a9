using System.Collections.Generic;
using System.Collections.ObjectModel;
using Tortadex.Common.PrintSchema;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// Reads a selection feature's options from the capabilities, and its selected option from and into the ticket.
    /// </summary>
    public abstract class SelectionFeatureSchema<T> : BaseSchema, ISelectionFeatureSchema<T> where T : BaseData
    {
        #region Public Methods

        /// <summary>
        /// The feature's DisplayName property in the capabilities.
        /// </summary>
        public virtual string GetFeatureDisplayName()
        {
            return PrintSchemaCore.GetSingleCapability(CapsFeatureXPath + DisplayNameXPath);
        }

        public ReadOnlyCollection<T> GetOptions()
        {
            List<T> options = new List<T>();
            foreach (string id in PrintSchemaCore.GetCapabilities(CapsFeatureXPath + "/%psf%Option/@name"))
            {
                options.Add(CreateT(id, PrintSchemaCore.GetSingleCapability(OptionXPath(id) + DisplayNameXPath)));
            }
            return options.AsReadOnly();
        }

        public string GetSelection()
        {
            return PrintSchemaCore.GetTicketData(TicketSelectionXPath);
        }

        public bool SetSelection(T value)
        {
            return PrintSchemaCore.SetTicketData(TicketSelectionXPath, value.Id) == PrintSchemaReturnCode.Success;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Makes the feature's value for an option of the capabilities.
        /// </summary>
        protected abstract T CreateT(string id, string displayName);

        /// <summary>
        /// The value of a scored property of an option of the feature in the capabilities; empty when it has none.
        /// </summary>
        protected string GetScoredProperty(string id, string propertyName)
        {
            return PrintSchemaCore.GetSingleCapability(OptionXPath(id) + "/%psf%ScoredProperty[@name='" + propertyName + "']/%psf%Value");
        }

        #endregion Protected Methods

        #region XPath Definition

        private const string DisplayNameXPath = "/%psf%Property[@name='%psk%DisplayName']/%psf%Value";

        private string OptionXPath(string id)
        {
            return CapsFeatureXPath + "/%psf%Option[@name='" + id + "']";
        }

        private string CapsFeatureXPath
        {
            get { return "/%psf%PrintCapabilities/%psf%Feature[@name='" + PrintSchemaFeatureName + "']"; }
        }

        private string TicketSelectionXPath
        {
            get { return "/%psf%PrintTicket/%psf%Feature[@name='" + PrintSchemaFeatureName + "']/%psf%Option/@name"; }
        }

        #endregion XPath Definition
    }
}
