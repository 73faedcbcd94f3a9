/*
 * Specializes the generic selection presenter for paper size data, adding nothing beyond passing
 * view and model to the base.
 */
namespace Tortadex.Common.Features.PaperSize
{
    [FeatureStackIdAttribute(FeatureStackId.PaperSize, FeatureStackLevel.Presenter)]
    public class PaperSizePresenter : SelectionFeaturePresenter<PaperSizeData>
    {
        public PaperSizePresenter(ISelectionFeatureView<PaperSizeData> view, SelectionFeatureModel<PaperSizeData> model) : base(view, model)
        {
        }
    }
}
