/*
 * Presenter for the Duplex feature stack id; it adds nothing beyond the inherited
 * SelectionFeaturePresenter behaviour for BaseData.
 */
namespace Tortadex.Common.Features.Duplex
{
    [FeatureStackIdAttribute(FeatureStackId.Duplex, FeatureStackLevel.Presenter)]
    public class DuplexPresenter : SelectionFeaturePresenter<BaseData>
    {
        public DuplexPresenter(ISelectionFeatureView<BaseData> view, SelectionFeatureModel<BaseData> model) : base(view, model) { }
    }
}
