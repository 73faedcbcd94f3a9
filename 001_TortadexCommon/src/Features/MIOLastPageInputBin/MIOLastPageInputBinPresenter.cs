using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.MIOLastPageInputBin
{
	/// <summary>
	/// Presenter class for Media Input Options at Input Tray level.
	/// </summary>
	[FeatureStackIdAttribute( FeatureStackId.MIOLastPageInputBin, FeatureStackLevel.Presenter )]
	public class MIOLastPageInputBinPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public MIOLastPageInputBinPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base( view, model )
		{
		}
	}
}
