using Tortadex.Common.FeatureContent;
using Tortadex.Common.FeatureStacks;
using Tortadex.Common.Features.ModelExtensions;
using Tortadex.Common.Interfaces;
using PrinterExtensionCommon;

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
