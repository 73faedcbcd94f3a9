/*
 * Checks the senders info toggle model once, at construction, beyond the base ToggleFeatureModel
 * checks. ValidateSenderInfoInclusion runs after the base constructor and clears IsValid if
 * IsSupported rejects the item collection.
 */
using Tortadex.Common.Diagnostics;
using System.Linq;

namespace Tortadex.Common.Features.IncludeSendersInfo
{
    [FeatureStackId(FeatureStackId.IncludeSendersInfo, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class IncludeSendersInfoModel : ToggleFeatureModel<ToggleData>
    {
        // Instantiation
        //
        public IncludeSendersInfoModel(ISelectionFeatureSchema<ToggleData> schema) : base(schema)
        {
            Log.Enter();

            this.ValidateSenderInfoInclusion();

            Log.Exit("Created");
        }

        protected void ValidateSenderInfoInclusion()
        {
            // This only ever clears IsValid. The short-circuit && skips IsSupported and its
            // logging once the model is already invalid.
            if (this.IsValid == true && this.IsSupported() == false)
            {
                this.IsValid = false;
            }
        }

        private bool IsSupported()
        {
            if (this._collection.Count > 2 || this._collection.Count < 1)
            {
                Log.Msg(LogLevel.Error, "Incorrect number of items");
                return false;
            }

            // A single item failing its own IsValid rejects the whole collection, and the loop
            // stops at the first failure.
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
