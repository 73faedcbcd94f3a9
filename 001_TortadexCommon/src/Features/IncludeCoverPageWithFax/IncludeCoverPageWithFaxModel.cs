/*
 * Checks the fax cover page toggle model once, at construction, on top of what ToggleFeatureModel
 * already does. The constructor calls ValidateCoverPageSelection after the base constructor has
 * run, and that method clears IsValid when IsSupported rejects the item collection.
 */
using Tortadex.Common.Diagnostics;
using System.Linq;

namespace Tortadex.Common.Features.IncludeCoverPageWithFax
{
    [FeatureStackId(FeatureStackId.IncludeCoverPageWithFax, FeatureStackLevel.FeatureModel, FeatureStackRevision.A)]
    public class IncludeCoverPageWithFaxModel : ToggleFeatureModel<ToggleData>
    {
        // Instantiation
        //
        public IncludeCoverPageWithFaxModel(ISelectionFeatureSchema<ToggleData> schema) : base(schema)
        {
            Log.Enter();

            this.ValidateCoverPageSelection();

            Log.Exit("Created");
        }

        protected void ValidateCoverPageSelection()
        {
            // This can only turn IsValid off. Because && short-circuits, IsSupported and its error
            // logging run only on a model that is still valid.
            if (this.IsValid == true && this.IsSupported() == false)
            {
                this.IsValid = false;
            }
        }

        /// <summary>
        /// Determines if the model is supported for the Fax IncludeCoverPage feature.
        /// </summary>
        private bool IsSupported()
        {
            // Only one or two items are accepted: a collection of 0 or 3 items fails here, before
            // any single item is checked.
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
