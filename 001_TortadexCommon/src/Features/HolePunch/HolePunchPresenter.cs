namespace Tortadex.Common.Features.HolePunch
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.HolePunch, FeatureStackLevel.Presenter)]
	public class HolePunchPresenter : SelectionFeaturePresenter<Data.BaseData>
	{
		public HolePunchPresenter(ISelectionFeatureView<Data.BaseData> view, SelectionFeatureModel<Data.BaseData> model)
			: base(view, model)
		{
		}
	}
}
