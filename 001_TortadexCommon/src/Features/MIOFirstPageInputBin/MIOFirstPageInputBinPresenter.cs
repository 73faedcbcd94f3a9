using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.MIOFirstPageInputBin
{
	/// <summary>
	/// Presenter class for Media Input Options at Input Tray level.
	/// </summary>
	[FeatureStackIdAttribute(FeatureStackId.MIOFirstPageInputBin, FeatureStackLevel.Presenter)]
	public class MIOFirstPageInputBinPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public MIOFirstPageInputBinPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base(view, model)
		{
		}
	}
}
