using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.Resize
{
	/// <summary>
	/// Presenter class for Resize.
	/// </summary>
	[FeatureStackIdAttribute( FeatureStackId.Resize, FeatureStackLevel.Presenter )]
	public class ResizePresenter : SelectionFeaturePresenter<ToggleData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public ResizePresenter(ISelectionFeatureView<ToggleData> view, ToggleFeatureModel<ToggleData> model)
			: base( view, model )
		{
		}
	}
}
