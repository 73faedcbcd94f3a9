namespace Tortadex.Common.Features
{
    /// <summary>
    /// The schema of a feature whose value is content that the user enters, kept in a ticket parameter.
    /// </summary>
    public interface IContentFeatureSchema<T> : IMappableSchema where T : BaseData
    {
        string GetFeatureDisplayName();

        bool SetContent(T value);

        T GetContent();

        int GetMinLength();

        int GetMaxLength();
    }
}
