
/*
 * Tags a selection presenter with the color correction id at presenter level; all behavior comes
 * from the base class.
 */
namespace Tortadex.Common.Features.ColorCorrection
{
    [FeatureStackIdAttribute(FeatureStackId.ColorCorrection, FeatureStackLevel.Presenter)]
    public class ColorCorrectionPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorCorrectionPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
