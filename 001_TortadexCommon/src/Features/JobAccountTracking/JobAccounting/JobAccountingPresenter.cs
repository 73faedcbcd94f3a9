
/*
 * Shows the job accounting on/off setting through the shared selection presenter, and restricts
 * the view when the model is config-util locked.
 */
namespace Tortadex.Common.Features.JobAccountTracking.JobAccounting
{
    /// <summary>
    /// JobAccounting
    /// </summary>
    [FeatureStackId(FeatureStackId.JobAccounting, FeatureStackLevel.Presenter)]
    public class JobAccountingPresenter : SelectionFeaturePresenter<ToggleData>
    {
        public JobAccountingPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
            : base(view, model)
        {
            // This copies the lock flag once, at construction, so this line does not follow later
            // changes to it.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }
    }
}
