
namespace Tortadex.Common.Features.ScalePositionVertical
{
    /// <summary>
    /// Presenter class for the scale position vertical feature. It handles the
    /// population of the scale position vertical feature view and subscribes it to
    /// events.
    /// </summary>
    [FeatureStackId(FeatureStackId.ScalePositionVertical, FeatureStackLevel.Presenter)]
    public class ScalePositionVerticalPresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Default constructor for ScalePositionVerticalPresenter. This is
        /// expected to set the View variable to the view passed in as parameter view.
        /// </summary>
        /// <param name="view">Data interface with the scale position vertical feature view.</param>
        /// <param name="model">Data interface with the scale position vertical feature model.</param>
        public ScalePositionVerticalPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
