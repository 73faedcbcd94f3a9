/*
 * Binds the user-id editable selection view to its model through the shared base presenter, adding
 * no behavior of its own.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.JobAccountTracking.JobAccountingUserId
{
    [FeatureStackId(FeatureStackId.JobAccountingUserId, FeatureStackLevel.Presenter)]
    public class JobAccountingUserIdPresenter : EditableSelectionFeaturePresenter
    {
        /// <summary>
        /// Hands both arguments straight to the base constructor.
        /// </summary>
        public JobAccountingUserIdPresenter(IEditableSelectionFeatureView view, EditableSelectionFeatureModel model) : base(view, model)
        {
        }
    }
}
