using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.MIOFirstPageMediaType
{
	/// <summary>
	/// Presenter class for Media Input Options at Input Tray level.
	/// </summary>
	[FeatureStackIdAttribute(FeatureStackId.MIOFirstPageMediaType, FeatureStackLevel.Presenter)]
	public class MIOFirstPageMediaTypePresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public MIOFirstPageMediaTypePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base(view, model)
		{
		}
	}
}
