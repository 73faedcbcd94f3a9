
/*
 * Tagged with the text color correction id at presenter level; it only passes its view and model
 * to the selection base class.
 */
namespace Tortadex.Common.Features.ColorCorrectionText
{
    [FeatureStackIdAttribute(FeatureStackId.ColorCorrectionText, FeatureStackLevel.Presenter)]
    public class ColorCorrectionTextPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorCorrectionTextPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
