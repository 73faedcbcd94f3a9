/*
 * Presenter for the GrayCorrectionBrightness feature; the attribute pairs the class with that id
 * and the Presenter level.
 */
namespace Tortadex.Common.Features.GrayCorrectionBrightness
{
    [FeatureStackIdAttribute(FeatureStackId.GrayCorrectionBrightness, FeatureStackLevel.Presenter)]
    public class GrayCorrectionBrightnessPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Has no logic of its own beyond forwarding view and model.
        /// </summary>
        public GrayCorrectionBrightnessPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
