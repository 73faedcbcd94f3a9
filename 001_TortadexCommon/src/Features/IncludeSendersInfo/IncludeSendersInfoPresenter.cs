/*
 * Presenter for the senders info toggle. Once the base presenter connects the view and the model,
 * it sets the view's IsFeatureRestricted from the model's IsConfigUtilLocked, once, at
 * construction.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.IncludeSendersInfo
{
    [FeatureStackId(FeatureStackId.IncludeSendersInfo, FeatureStackLevel.Presenter)]
    public class IncludeSendersInfoPresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Instantiation

        public IncludeSendersInfoPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "IncludeSendersInfoPresenter Created");

            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion

    }
}
