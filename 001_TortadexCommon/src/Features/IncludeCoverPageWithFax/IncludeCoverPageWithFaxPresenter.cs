/*
 * Presenter for the fax cover page toggle: after the base presenter joins the view and the model,
 * the constructor copies the model's IsConfigUtilLocked flag into the view's IsFeatureRestricted.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.IncludeCoverPageWithFax
{
    [FeatureStackId(FeatureStackId.IncludeCoverPageWithFax, FeatureStackLevel.Presenter)]
    public class IncludeCoverPageWithFaxPresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Instantiation

        public IncludeCoverPageWithFaxPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "IncludeCoverPageWithFaxPresenter Created");

            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion

    }
}
