namespace Tortadex.Common.Features.NupBorders
{
	/// <summary>
	/// Main (non-view) component of the feature
	/// </summary>
	[FeatureStackId(FeatureStackId.NupBorders, FeatureStackLevel.Presenter)]
	public class NupBordersPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Same pass-through as the other presenters: view and model go straight to base.
		/// </summary>
		public NupBordersPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base(view, model)
		{
		}
	}
}
