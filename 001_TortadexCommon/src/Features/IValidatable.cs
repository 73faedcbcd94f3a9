namespace Tortadex.Common.Features
{
    /// <summary>
    /// A model that validates its content before the content reaches the ticket.
    /// </summary>
    public interface IValidatable
    {
        bool Validate();
    }
}
