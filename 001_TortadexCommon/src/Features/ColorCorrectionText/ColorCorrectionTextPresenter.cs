using Tortadex.Common.FeatureContent;
using Tortadex.Common.FeatureStacks;
using Tortadex.Common.Features.ModelExtensions;
using Tortadex.Common.Interfaces;
using PrinterExtensionCommon;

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
