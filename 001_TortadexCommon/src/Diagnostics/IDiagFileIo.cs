namespace Tortadex.Common.Diagnostics
{
	public interface IDiagFileIo
	{
		#region public_methods
		/// <summary>
		/// The diagnostics config: "key=value" lines; empty where there is none.
		/// </summary>
		string ReadConfig();
		#endregion
	}
}
