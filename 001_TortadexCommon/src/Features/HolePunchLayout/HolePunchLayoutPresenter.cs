namespace Tortadex.Common.Features.HolePunchLayout
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.HolePunchLayout, FeatureStackLevel.Presenter)]
	public class HolePunchLayoutPresenter : SelectionFeaturePresenter<Data.BaseData>
	{
		public HolePunchLayoutPresenter(ISelectionFeatureView<Data.BaseData> view, SelectionFeatureModel<Data.BaseData> model)
			: base(view, model)
		{
		}
	}
}
