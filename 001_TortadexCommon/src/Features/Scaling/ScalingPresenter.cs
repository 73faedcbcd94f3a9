using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.Scaling
{
	/// <summary>
	/// Presenter class for Scaling.
	/// </summary>
	[FeatureStackIdAttribute( FeatureStackId.Scaling, FeatureStackLevel.Presenter )]
	public class ScalingPresenter : SelectionFeaturePresenter<BaseData>
	{
		/// <summary>
		/// Constructor just calls the base class with the same arguments.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="model"></param>
		public ScalingPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model)
			: base( view, model )
		{
		}
	}
}
