namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// This enum provides the different purpose codes for exceptions.
	/// </summary>
	[DataContract]
	public enum ExceptionCode : byte
	{
		/// <summary>
		/// Unknown purpose.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Fatal errors that causes an abort.
		/// </summary>
		[EnumMember]
		Fatal,
		/// <summary>
		/// Non-fatal errors.
		/// </summary>
		[EnumMember]
		Error,
		/// <summary>
		/// Non-fatal warnings.
		/// </summary>
		[EnumMember]
		Warning,
		/// <summary>
		/// Non-fatal information.
		/// </summary>
		[EnumMember]
		Information
	}
}
