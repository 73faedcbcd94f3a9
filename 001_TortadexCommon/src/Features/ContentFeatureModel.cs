using Tortadex.Common.Constraints;
using Tortadex.Common.Properties;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// Model of a feature whose value is content that the user enters.
    /// </summary>
    public class ContentFeatureModel<T> : IConstrainable where T : BaseData
    {
        #region Shared Fax Lengths

        // The fax numbers and the dialing prefix share the length that the fax numbers may have in all.
        public static int maxfaxnumberslength;
        public static int faxnumberslength;
        public static int numberoffaxnumbers;
        public static int maxdialingprefixlength;
        public static int faxdialingprefixlength;
        public static int totalfaxnumberslength;

        #endregion Shared Fax Lengths

        #region Constructors

        /// <summary>
        /// Not supposed to use - for serialization
        /// </summary>
        protected ContentFeatureModel()
        {
        }

        public ContentFeatureModel(IContentFeatureSchema<T> schema)
        {
            _schema = schema;
            _content = schema.GetContent();
        }

        #endregion Constructors

        #region Properties

        public string FeatureDisplayName
        {
            get { return _schema.GetFeatureDisplayName(); }
        }

        /// <summary>
        /// The content; setting it validates it when the model validates, and writes valid content to the ticket.
        /// </summary>
        public T Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
                IValidatable validatable = this as IValidatable;
                if (validatable == null || validatable.Validate())
                {
                    _schema.SetContent(value);
                }
            }
        }

        public int MaximumLength
        {
            get { return _schema.GetMaxLength(); }
        }

        public bool IsConfigUtilLocked
        {
            get { return PropertyBag.IsConfigUtilLocked(_schema.PrintSchemaFeatureName); }
        }

        #endregion Properties

        #region Fields

        private IContentFeatureSchema<T> _schema;
        private T _content;

        #endregion Fields
    }
}
