/*
 * Tagged with the PageOrientation id at Presenter level, it hands view and model straight to the
 * base selection presenter, adding nothing.
 */
using Tortadex.Common;
namespace Tortadex.Common.Features.PageOrientation
{
    [FeatureStackIdAttribute( FeatureStackId.PageOrientation, FeatureStackLevel.Presenter )]
    public class PageOrientationPresenter : SelectionFeaturePresenter<BaseData>
    {
        public PageOrientationPresenter( ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model ) : base( view, model )
        {
        }
    }
}
