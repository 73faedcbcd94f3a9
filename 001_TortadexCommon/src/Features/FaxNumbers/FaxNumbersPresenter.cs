using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FaxNumbers
{
    /// <summary>
    /// Fax Number Feature Presenter
    /// </summary>
    [FeatureStackId(FeatureStackId.JobFaxNumberID, FeatureStackLevel.Presenter)]    
    public class FaxNumbersPresenter : ContentFeaturePresenter<BaseData>
    {
        private const string JOB_FAXNUMBER = "JobFaxNumberID";

        private IValidatableView _view;
        private FaxNumbersModel _model;



        /// <summary>
        /// Creates a Fax Number Feature Presenter and initializes it with a view and a model.
        /// </summary>
        /// <param name="view">the view that will be automatically updated.</param>
        /// <param name="model">the model that will be observed to automatically update the view.</param>
        public FaxNumbersPresenter(IValidatableView view, FaxNumbersModel model)
            : base(view, model)
        {

            // Copies the current state once, because the event only reports later Validate calls.
            view.IsValid = model.IsInputValid;
            this._view = view;
            this._model = model;

            // Enabled by default. A locked configuration both disables the field and marks it as
            // restricted.
            view.IsFeatureEnabled = true;
            if (model.IsConfigUtilLocked)
            {
                view.IsFeatureEnabled = false;
                view.IsFeatureRestricted = true;
            }
            // Keeps the view's validity in step with each later Validate on the model.
            this._model.IsInputValidChanged += new System.EventHandler<Features.FeatureEventArgs<bool>>(_model_IsInputValidChanged);
            Log.Msg(LogLevel.Verbose, "FaxNumbersPresenter Created");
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
