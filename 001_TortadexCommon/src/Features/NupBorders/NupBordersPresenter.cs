namespace Tortadex.Common.Features.NupBorders
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.NupBorders, FeatureStackLevel.Presenter)]
	public class NupBordersPresenter : SelectionFeaturePresenter<Data.BaseData>
	{
		public NupBordersPresenter(ISelectionFeatureView<Data.BaseData> view, SelectionFeatureModel<Data.BaseData> model)
			: base(view, model)
		{
		}
	}
}
