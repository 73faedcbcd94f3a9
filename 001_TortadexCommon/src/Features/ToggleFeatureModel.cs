namespace Tortadex.Common.Features
{
    /// <summary>
    /// Model of a feature that is on or off.
    /// </summary>
    public class ToggleFeatureModel<T> : SelectionFeatureModel<T> where T : BaseData
    {
        public ToggleFeatureModel(ISelectionFeatureSchema<T> schema) : base(schema)
        {
        }
    }
}
