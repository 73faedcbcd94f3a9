using System;
using System.Text;
using Tortadex.Common.Diagnostics;
using Tortadex.Common.Resources;
using Tortadex.Common.PrintSchema;

namespace Tortadex.Common.Features.RecipientsName
{
	/// <summary>
	/// PrintSchema class for the Recipients Name feature.
	/// </summary>
	[FeatureStackIdAttribute( FeatureStackId.JobFaxCoverPageNameID, FeatureStackLevel.SchemaModel )]
	public class RecipientsNameSchema : BaseSchema, IContentFeatureSchema<BaseData>
	{
		/// <summary>
		/// Refilled from capabilities on every GetMaxLength call; it keeps nothing between calls.
		/// </summary>
		private Int32 _maxLength;

		#region constructors

		public RecipientsNameSchema()
		{
			Log.Msg(LogLevel.Info, "Created");
		}

		#endregion

		#region Properties

		/// <summary>
		/// The print schema name of the feature.
		/// </summary>
		public override String PrintSchemaFeatureName
		{
			get { return "%lps%JobFaxCoverPageNameID"; }
		}

		#endregion

		#region	XPath component class

		public struct XPath
		{
			public struct Ticket
			{
				/// <summary>
				/// Recipient's Name Text String
				/// </summary>
				public const String Name = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxCoverPageNameID']/%psf%Value";
			}

			public struct Caps
			{
				/// <summary>
				/// Maximum number of characters allowed
				/// </summary>
				public const String MaxLength = "/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%JobFaxCoverPageNameID']/%psf%Property[@name='%psf%MaxLength']/%psf%Value";
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Return the feature's localized display name from resources.
		/// </summary>
		/// <returns>The localized feature display name</returns>
		public String GetFeatureDisplayName()
		{
			return ResourceSystem.GetString( "RecipientsName" );
		}

		/// <summary>
		/// Sets the content of the schema.
		/// </summary>
		/// <param name="value">The data holding the recipient's name</param>
		/// <returns>True on Success, false on failure to set</returns>
		public Boolean SetContent( BaseData value )
		{
			// value must not be null, because its Id is read here before any other check.
			Log.Enter( "content.Data = '{0}'", value.Id );

			// The Id, not a separate text field, carries the name written to the ticket.
			PrintSchemaReturnCode result = PrintSchemaCore.SetTicketData( XPath.Ticket.Name, value.Id );
			if (result != PrintSchemaReturnCode.Success)
			{
				Log.Exit( "return = false" );
				return false;
			}

			Log.Exit( "return = true" );

			return true;
		}

		/// <summary>
		/// Return the content of the schema
		/// </summary>
		/// <returns>the recipient's name</returns>
		public new BaseData GetContent() {
			Log.Enter();

			String recipientsName = PrintSchemaCore.GetTicketData(XPath.Ticket.Name);

			Log.Msg(LogLevel.Verbose, "recipient's name = '{0}'", recipientsName);
			Log.Exit();

			// The ticket text fills both arguments, so content read back has matching values.
			return new BaseData(recipientsName,recipientsName);
		}

		/// <summary>
		/// Return the minimum length of the text allowed in the Recipient's Name.
		/// </summary>
		/// <returns>the minimum number of allowed characters</returns>
		public Int32 GetMinLength()
		{
			// Fixed at 0, so an empty name is allowed.
			return 0;
		}

		/// <summary>
		/// Gets the max length.
		/// </summary>
		public Int32 GetMaxLength()
		{
			String maxLength = PrintSchemaCore.GetSingleCapability( XPath.Caps.MaxLength );
			// Int32.TryParse writes 0 to the out field whenever parsing fails, including for a
			// null or empty capability, so a failed read returns 0 rather than an earlier value.
			if (!Int32.TryParse( maxLength, out _maxLength ))
			{
				Log.Msg( Diagnostics.LogLevel.Error, "Failed to parse MaxLength from capabilities {0}", maxLength );
			}

			return _maxLength;
		}

		#endregion
	}
}
