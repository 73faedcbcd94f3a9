using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxDialingPrefix
{
    /// <summary>
    /// Fax Dialing Prefix Feature Presenter
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxDialingPrefixID, FeatureStackLevel.Presenter)]    
    public class FaxDialingPrefixPresenter : ContentFeaturePresenter<BaseData>
    {
        private IValidatableView _view;
        private FaxDialingPrefixModel _model;

        /// <summary>
        /// Creates a Fax Dialing Prefix Feature Presenter and initializes it with a view and a model.
        /// </summary>
        /// <param name="view">the view that will be automatically updated.</param>
        /// <param name="model">the model that will be observed to automatically update the view.</param>
        public FaxDialingPrefixPresenter(IValidatableView view, FaxDialingPrefixModel model)
            : base(view, model)
        {
            // Copies the current state once, because the event only reports later Validate calls.
            view.IsValid = model.IsInputValid;
            this._view = view;
            this._model = model;
            // Keeps the view's validity in step with each later Validate on the model.
            this._model.IsInputValidChanged += new System.EventHandler<Features.FeatureEventArgs<bool>>(_model_IsInputValidChanged);
            Log.Msg(LogLevel.Verbose, "FaxDialingPrefixPresenter Created");
            // A locked configuration marks the field as restricted in the view.
            view.IsFeatureRestricted = model.IsConfigUtilLocked;
            
        }
        /// <summary>
        /// Forwards the flag carried by the event. The sender is not used.
        /// </summary>
        private void _model_IsInputValidChanged(object sender, Features.FeatureEventArgs<bool> e)
        {
            Log.Enter("e = '{0}'", new object[] { e });

            _view.IsValid = e.Data;

            Log.Exit();
        }
    }
}
