using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Tortadex.Common.Constraints;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Properties;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// Model of a feature whose value is one of the options of the capabilities.
    /// </summary>
    public class SelectionFeatureModel<T> : IConstrainable where T : BaseData
    {
        #region Constructors

        public SelectionFeatureModel(ISelectionFeatureSchema<T> schema)
        {
            _schema = schema;
            _collection = new List<T>(schema.GetOptions());
            IsValid = _collection.Count > 0;
        }

        #endregion Constructors

        #region Properties

        public string FeatureDisplayName
        {
            get { return _schema.GetFeatureDisplayName(); }
        }

        public ReadOnlyCollection<T> Options
        {
            get { return _collection.AsReadOnly(); }
        }

        /// <summary>
        /// The option that the ticket holds (null when it holds none of the options); setting it writes it to the ticket.
        /// </summary>
        public T Selection
        {
            get
            {
                string id = _schema.GetSelection();
                return _collection.FirstOrDefault(x => x.Id == id);
            }
            set
            {
                Log.Enter("value = '{0}'", new object[] { value == null ? "" : value.Id });
                _schema.SetSelection(value);
                Log.Exit();
            }
        }

        /// <summary>
        /// False when the capabilities give the feature no options.
        /// </summary>
        public bool IsValid { get; protected set; }

        public bool IsConfigUtilLocked
        {
            get { return PropertyBag.IsConfigUtilLocked(_schema.PrintSchemaFeatureName); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Replaces a ticket selection that is not one of the options by the first option.
        /// </summary>
        public void ValidateSelection()
        {
            if (_collection.Count > 0 && Selection == null)
            {
                Log.Msg(LogLevel.Info, "Invalid selection replaced by the first option");
                Selection = _collection[0];
            }
        }

        #endregion Methods

        #region Fields

        protected List<T> _collection;
        private ISelectionFeatureSchema<T> _schema;

        #endregion Fields
    }
}
