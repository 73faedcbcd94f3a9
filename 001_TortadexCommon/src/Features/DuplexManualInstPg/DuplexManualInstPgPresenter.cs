/*
 * Presenter for the DuplexManualInstPg feature, working on ToggleData instead of BaseData.
 */
namespace Tortadex.Common.Features.DuplexManualInstPg
{
    [FeatureStackIdAttribute(FeatureStackId.DuplexManualInstPg, FeatureStackLevel.Presenter)]
    public class DuplexManualInstPgPresenter : SelectionFeaturePresenter<ToggleData>
    {
        /// <summary>
        /// Asks for a ToggleFeatureModel rather than a plain SelectionFeatureModel, so callers must
        /// supply a toggle model.
        /// </summary>
        public DuplexManualInstPgPresenter(
            ISelectionFeatureView<ToggleData> view,
            ToggleFeatureModel<ToggleData> model) : base(view, model) { }
    }
}
