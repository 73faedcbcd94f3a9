namespace Tortadex.Common.Features.HolePunchLayout
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.HolePunchLayout, FeatureStackLevel.Presenter)]
	public class HolePunchLayoutPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Only forwards view and model to the base presenter; the class declares no behaviour of
		/// its own.
		/// </summary>
		public HolePunchLayoutPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base(view, model)
		{
		}
	}
}
