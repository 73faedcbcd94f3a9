/*
 * Checks the recipients info toggle model once, at construction, beyond the base
 * ToggleFeatureModel checks. ValidateRecipientInfoInclusion runs after the base constructor and
 * clears IsValid when IsSupported rejects the items.
 */
using Tortadex.Common.Diagnostics;
using System.Linq;

namespace Tortadex.Common.Features.IncludeRecipientsInfo
{
    [FeatureStackId(FeatureStackId.IncludeRecipientsInfo, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class IncludeRecipientsInfoModel : ToggleFeatureModel<ToggleData>
    {
        // Instantiation
        //
        public IncludeRecipientsInfoModel(ISelectionFeatureSchema<ToggleData> schema) : base(schema)
        {
            Log.Enter();

            this.ValidateRecipientInfoInclusion();

            Log.Exit("Created");
        }

        protected void ValidateRecipientInfoInclusion()
        {
            // This never sets IsValid back to true. IsSupported, and so its error logging, runs
            // only while the model is still valid.
            if (this.IsValid == true && this.IsSupported() == false)
            {
                this.IsValid = false;
            }
        }

        private bool IsSupported()
        {
            // The only valid counts are 1 and 2, so an empty collection also fails here.
            if (this._collection.Count > 2 || this._collection.Count < 1)
            {
                Log.Msg(LogLevel.Error, "Incorrect number of items");
                return false;
            }

            foreach (ToggleData item in _collection)
            {
                if (item.IsValid() == false)
                {
                    Log.Msg(LogLevel.Error, "Invalid items found");
                    return false;
                }
            }

            return true;
        }
    }
}
