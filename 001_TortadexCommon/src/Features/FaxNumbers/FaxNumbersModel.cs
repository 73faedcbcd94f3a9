using System;
using System.Linq;
using System.Text.RegularExpressions;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxNumbers
{
    /// <summary>
    /// Fax Number Feature Model
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxNumberID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class FaxNumbersModel : ContentFeatureModel<BaseData>, IValidatable
    {
        #region Constructors


        /// <summary>
        /// Not supposed to use - for serialization
        /// </summary>
        protected FaxNumbersModel() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="schema">The schema that will be used to communicate to the driver</param>
        public FaxNumbersModel(IContentFeatureSchema<BaseData> schema)
            : base(schema)
        {
            // Starts valid so the presenter shows no error before the first Validate call.
            this.IsInputValid = true;
            Log.Msg(LogLevel.Info, "Created");
        }
        #endregion

        #region IValidatable

        /// <summary>
        /// Validates Feature against all constrain
        /// </summary>
        /// <returns>the validation result</returns>
        public virtual bool Validate()
        {
            // Publishes the limit and lengths to static fields shared with the dialing prefix
            // model, which reads them in its own Validate.
            ContentFeatureModel<BaseData>.maxfaxnumberslength = this.MaximumLength;
            ContentFeatureModel<BaseData>.faxnumberslength = Content.Id.Length;
            char delimiter = ';';
            // Empty parts from leading, trailing or doubled semicolons are not counted. For
            // example, "123;;456;" splits into four parts but counts as 2 numbers.
            string[] substrings = this.Content.Id.Split(delimiter);
            ContentFeatureModel<BaseData>.numberoffaxnumbers = substrings.Count(x => !string.IsNullOrEmpty(x));
            // The prefix is added once per number. With a 1-character prefix, "123;456" gives 7 +
            // 1 * 2 = 9, which is checked against the capability MaxLength.
            ContentFeatureModel<BaseData>.totalfaxnumberslength = ContentFeatureModel<BaseData>.faxnumberslength + ContentFeatureModel<BaseData>.faxdialingprefixlength * ContentFeatureModel<BaseData>.numberoffaxnumbers;
            
            this.IsInputValid = true;
            // An empty number list is always invalid here, even though the schema minimum is 0.
            if (this.Content.Id.Length == 0 || ContentFeatureModel<BaseData>.totalfaxnumberslength > ContentFeatureModel<BaseData>.maxfaxnumberslength)
            {
                this.IsInputValid = false;
            }
            else
            {
                // Same character set as the prefix model. It is checked against DisplayName, while
                // the lengths use Id.
                Regex myRegx = new Regex(@"^[0-9,wW#;*]*$");
                if (myRegx.IsMatch(this.Content.DisplayName))
                {
                    this.IsInputValid = true;
                }
                else
                {
                    this.IsInputValid = false;
                }
            }

            // Raised on every call, even when the flag did not change.
            this.IsInputValidChanged(this, new FeatureEventArgs<bool>(IsInputValid));
            return this.IsInputValid;
        }


        /// <summary>
        /// Gets the flag that signals if the input of the FaxNumber Feature is valid
        /// </summary>
        public virtual bool IsInputValid
        {
            get;
            private set;
        }

        /// <summary>
        /// This event is risen after the IsInputValid flag changed
        /// </summary>
        public virtual event EventHandler<FeatureEventArgs<bool>> IsInputValidChanged = (sender, e) => { /* empty */ };

        #endregion
    }
}
