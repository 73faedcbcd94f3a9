using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.FitToPaperSize
{
	/// <summary>
	/// Presenter class for Fit To Paper Size.
	/// </summary>
	[FeatureStackIdAttribute(FeatureStackId.FitToPaperSize, FeatureStackLevel.Presenter)]
	public class FitToPaperSizePresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public FitToPaperSizePresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base( view, model )
		{
		}
	}
}
