using System;
using System.Text.RegularExpressions;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxDialingPrefix
{
    /// <summary>
    /// Fax Dialing Prefix Feature Model
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxDialingPrefixID, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class FaxDialingPrefixModel : ContentFeatureModel<BaseData>, IValidatable
    {
        #region Constructors
        /// <summary>
        /// Not supposed to use - for serialization
        /// </summary>
        protected FaxDialingPrefixModel() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="schema">The schema that will be used to communicate to the driver</param>
        public FaxDialingPrefixModel(IContentFeatureSchema<BaseData> schema)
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
            // These static fields are shared with the fax numbers model. That model writes
            // faxnumberslength, numberoffaxnumbers and maxfaxnumberslength in its own Validate, so
            // the result here depends on what it last stored.
            ContentFeatureModel<BaseData>.maxdialingprefixlength = this.MaximumLength;
            ContentFeatureModel<BaseData>.faxdialingprefixlength = Content.Id.Length;
            // Example: prefix "9" with numbers "123;456" (length 7, two entries) gives 1 * 2 + 7 =
            // 9.
            ContentFeatureModel<BaseData>.totalfaxnumberslength = ContentFeatureModel<BaseData>.faxdialingprefixlength * ContentFeatureModel<BaseData>.numberoffaxnumbers + ContentFeatureModel<BaseData>.faxnumberslength;
            // Allows digits, comma, w, W, #, ; and *. An empty prefix matches.
            Regex myRegx = new Regex(@"^[0-9,wW#;*]*$");
            if (myRegx.IsMatch(this.Content.DisplayName) && ContentFeatureModel<BaseData>.totalfaxnumberslength <= ContentFeatureModel<BaseData>.maxfaxnumberslength)
            {
                this.IsInputValid = true;
            }
            else
            {
                this.IsInputValid = false;
            }

            // Raised on every call, even when the flag did not change.
            this.IsInputValidChanged(this, new FeatureEventArgs<bool>(IsInputValid));
            return this.IsInputValid;
        }

        /// <summary>
        /// Gets the flag that signals if the input of the FaxDialingPrefix Feature is valid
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
