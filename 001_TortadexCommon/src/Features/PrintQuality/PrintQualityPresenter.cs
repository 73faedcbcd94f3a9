/*
 * Tagged with the PrintQuality id at Presenter level, it forwards view and model to the base
 * selection presenter and adds nothing.
 */
using Tortadex.Common;
namespace Tortadex.Common.Features.PrintQuality
{
    [FeatureStackIdAttribute( FeatureStackId.PrintQuality, FeatureStackLevel.Presenter )]
    public class PrintQualityPresenter : SelectionFeaturePresenter<BaseData>
    {
        public PrintQualityPresenter( ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model ) : base( view, model )
        {
        }
    }
}
