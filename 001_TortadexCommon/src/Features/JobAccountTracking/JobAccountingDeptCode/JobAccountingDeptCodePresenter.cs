/*
 * Binds the department-code editable selection view to its model through the shared base
 * presenter, adding no behavior of its own.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.JobAccountTracking.JobAccountingDeptCode
{
    [FeatureStackId(FeatureStackId.JobAccountingDeptCode, FeatureStackLevel.Presenter)]
    public class JobAccountingDeptCodePresenter : EditableSelectionFeaturePresenter
    {
        /// <summary>
        /// Hands both arguments straight to the base constructor.
        /// </summary>
        public JobAccountingDeptCodePresenter(IEditableSelectionFeatureView view, EditableSelectionFeatureModel model) : base(view, model)
        {
        }
    }
}
