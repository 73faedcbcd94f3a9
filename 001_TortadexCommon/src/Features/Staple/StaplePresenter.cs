
namespace Tortadex.Common.Features.Staple
{
    /// <summary>
    /// Presenter class for the Staple feature. It handles the population of the
    /// Staple feature view and subscribes it to events.
    /// </summary>
    [FeatureStackId(FeatureStackId.Staple, FeatureStackLevel.Presenter)]
    public class StaplePresenter : SelectionFeaturePresenter<BaseData>
    {
        /// <summary>
        /// Default constructor for StaplePresenter. This is
        /// expected to set the View variable to the view passed in as parameter view.
        /// </summary>
        /// <param name="view">Data interface with the Staple feature view.</param>
        /// <param name="model">Data interface with the Staple feature model.</param>
        public StaplePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
            : base(view, model)
        {
        }
    }
}
