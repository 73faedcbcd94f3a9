namespace Tortadex.Common.Features
{
    /// <summary>
    /// A schema that maps a feature onto the Print Schema.
    /// </summary>
    public interface IMappableSchema
    {
        /// <summary>
        /// The Print Schema name of the feature, such as "%psk%PageOutputQuality".
        /// </summary>
        string PrintSchemaFeatureName { get; }
    }
}
