/*
 * Tagged with the PaperSource id at Presenter level, it passes view and model unchanged to the
 * base selection presenter.
 */
using Tortadex.Common;
namespace Tortadex.Common.Features.PaperSource
{
    [FeatureStackIdAttribute( FeatureStackId.PaperSource, FeatureStackLevel.Presenter )]
    public class PaperSourcePresenter : SelectionFeaturePresenter<BaseData>
    {
        public PaperSourcePresenter( ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model ) : base( view, model )
        {
        }
    }
}
