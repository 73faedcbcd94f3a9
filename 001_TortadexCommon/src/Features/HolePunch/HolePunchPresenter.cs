namespace Tortadex.Common.Features.HolePunch
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.HolePunch, FeatureStackLevel.Presenter)]
	public class HolePunchPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// View and model pass unchanged to the base; this presenter adds nothing.
		/// </summary>
		public HolePunchPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base(view, model)
		{
		}
	}
}
