
/*
 * Tagged with the graphics color correction id at presenter level, it only passes its view and
 * model to the selection base class.
 */
namespace Tortadex.Common.Features.ColorCorrectionGraphics
{
    [FeatureStackIdAttribute(FeatureStackId.ColorCorrectionGraphics, FeatureStackLevel.Presenter)]
    public class ColorCorrectionGraphicsPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorCorrectionGraphicsPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
