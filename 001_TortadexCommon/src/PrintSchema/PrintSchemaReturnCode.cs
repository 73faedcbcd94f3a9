namespace Tortadex.Common.PrintSchema
{
    /// <summary>
    /// The result of writing into the ticket.
    /// </summary>
    public enum PrintSchemaReturnCode
    {
        Success,
        NoTicket,
        NodeNotCreated
    }
}
