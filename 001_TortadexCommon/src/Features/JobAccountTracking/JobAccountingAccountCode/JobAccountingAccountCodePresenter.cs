/*
 * Binds the account-code editable selection view to its model through the shared base presenter,
 * adding no behavior of its own.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.JobAccountTracking.JobAccountingAccountCode
{
    [FeatureStackId(FeatureStackId.JobAccountingAccountCode, FeatureStackLevel.Presenter)]
    public class JobAccountingAccountCodePresenter : EditableSelectionFeaturePresenter
    {
        /// <summary>
        /// Hands both arguments straight to the base constructor.
        /// </summary>
        public JobAccountingAccountCodePresenter(IEditableSelectionFeatureView view, EditableSelectionFeatureModel model) : base(view, model)
        {
        }
    }
}
