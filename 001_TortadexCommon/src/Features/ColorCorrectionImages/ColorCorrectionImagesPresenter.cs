using Tortadex.Common.FeatureContent;
using Tortadex.Common.FeatureStacks;
using Tortadex.Common.Features.ModelExtensions;
using Tortadex.Common.Interfaces;
using PrinterExtensionCommon;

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
