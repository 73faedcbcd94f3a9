/*
 * Presenter for the recipients info toggle. After the base presenter links the view and the model,
 * it passes the model's IsConfigUtilLocked flag to the view as IsFeatureRestricted.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.IncludeRecipientsInfo
{
    [FeatureStackId(FeatureStackId.IncludeRecipientsInfo, FeatureStackLevel.Presenter)]
    public class IncludeRecipientsInfoPresenter : SelectionFeaturePresenter<ToggleData>
    {
        #region Instantiation

        public IncludeRecipientsInfoPresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model) : base(view, model)
        {
            Log.Msg(LogLevel.Verbose, "IncludeRecipientsInfoPresenter Created");

            view.IsFeatureRestricted = model.IsConfigUtilLocked;
        }

        #endregion

    }
}
