namespace Tortadex.Common.Features
{
    /// <summary>
    /// Base of the schemas that read and write a feature in the PrintTicket and PrintCapabilities.
    /// </summary>
    public abstract class BaseSchema : IMappableSchema
    {
        public abstract string PrintSchemaFeatureName { get; }
    }
}
