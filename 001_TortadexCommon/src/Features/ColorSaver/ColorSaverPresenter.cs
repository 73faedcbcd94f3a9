/*
 * Presenter for the ColorSaver feature, tagged with its feature stack id at Presenter level, over
 * BaseData.
 */
namespace Tortadex.Common.Features.ColorSaver
{
    [FeatureStackIdAttribute(FeatureStackId.ColorSaver, FeatureStackLevel.Presenter)]
    public class ColorSaverPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Passes view and model unchanged to the base constructor.
        /// </summary>
        public ColorSaverPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
