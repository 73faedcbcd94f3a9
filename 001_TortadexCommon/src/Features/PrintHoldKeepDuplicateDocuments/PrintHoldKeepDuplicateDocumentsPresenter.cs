/*
 * Presenter for the toggle that keeps duplicate documents under print hold; on construction it
 * marks the view restricted when the model reports IsConfigUtilLocked.
 */
using Tortadex.Common.Features.PrintHoldKeepDuplicateDocuments;

namespace Tortadex.Common.Features.PrintHoldKeepDuplicateDocuments
{
    [FeatureStackId(FeatureStackId.PrintHoldKeepDuplicateDocuments, FeatureStackLevel.Presenter)]
    public class PrintHoldKeepDuplicateDocumentsPresenter : SelectionFeaturePresenter<ToggleData>
    {
        public PrintHoldKeepDuplicateDocumentsPresenter(ISelectionFeatureView<ToggleData> view, SelectionFeatureModel<ToggleData> model) : base(view, model)
        {
            // The flag is only ever set to true here, so an unlocked model leaves the view's
            // restriction as it already was.
            if (model.IsConfigUtilLocked)
            {
                view.IsFeatureRestricted = true;
            }
            
        }
    }
}
