
/*
 * Tagged with the images color correction id at presenter level; it only passes its view and model
 * to the selection base class.
 */
namespace Tortadex.Common.Features.ColorCorrectionImages
{
    [FeatureStackIdAttribute(FeatureStackId.ColorCorrectionImages, FeatureStackLevel.Presenter)]
    public class ColorCorrectionImagesPresenter : SelectionFeaturePresenter<BaseData>
    {
        public ColorCorrectionImagesPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
