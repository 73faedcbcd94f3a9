namespace Tortadex.Common.Diagnostics
{
	/// <summary>
	/// How much is logged: each level logs itself and the levels above it in this list.
	/// </summary>
	public enum LogLevel
	{
		Error,
		Info,
		Verbose
	}

	/// <summary>
	/// Names the file that Log.Dump writes.
	/// </summary>
	public enum LogDumpFileTag
	{
		PrintTicket,
		PrintCapabilities
	}
}
