using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.MIOLastPageMediaType
{
	/// <summary>
	/// Presenter class for Media Input Options at Input Tray level.
	/// </summary>
	[FeatureStackIdAttribute(FeatureStackId.MIOLastPageMediaType, FeatureStackLevel.Presenter)]
	public class MIOLastPageMediaTypePresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public MIOLastPageMediaTypePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base( view, model )
		{
		}
	}
}
