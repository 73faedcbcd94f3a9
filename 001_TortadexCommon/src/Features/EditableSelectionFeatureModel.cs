namespace Tortadex.Common.Features
{
    /// <summary>
    /// Model of an entry that the user types or picks, such as a job accounting code.
    /// </summary>
    public class EditableSelectionFeatureModel : ContentFeatureModel<BaseData>
    {
        public EditableSelectionFeatureModel(IContentFeatureSchema<BaseData> schema) : base(schema)
        {
        }
    }
}
