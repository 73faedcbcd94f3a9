/*
 * Presenter for the print hold selection feature; it adds nothing beyond passing its PrintHoldData
 * view and model to the generic selection presenter.
 */
using Tortadex.Common.Features.PrintHold;

namespace Tortadex.Common.Features.PrintHold
{
    [FeatureStackId(FeatureStackId.PrintHold, FeatureStackLevel.Presenter)]
    public class PrintHoldPresenter : SelectionFeaturePresenter<PrintHoldData>
    {
        public PrintHoldPresenter(ISelectionFeatureView<PrintHoldData> view, SelectionFeatureModel<PrintHoldData> model) : base(view, model)
        {
        }
    }
}
