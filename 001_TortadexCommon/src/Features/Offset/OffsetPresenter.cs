/*
 * Offset feature presenter over BaseData; the class body only forwards its view and model to the
 * base constructor.
 */
namespace Tortadex.Common.Features.Offset
{
    [FeatureStackIdAttribute(FeatureStackId.Offset, FeatureStackLevel.Presenter)]
    public class OffsetPresenter : SelectionFeaturePresenter<BaseData>
    {
        public OffsetPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
