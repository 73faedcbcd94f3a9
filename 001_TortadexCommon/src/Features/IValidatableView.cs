namespace Tortadex.Common.Features
{
    /// <summary>
    /// A content view that shows whether its content is valid.
    /// </summary>
    public interface IValidatableView : IContentFeatureView<BaseData>
    {
        bool IsValid { set; }
    }
}
