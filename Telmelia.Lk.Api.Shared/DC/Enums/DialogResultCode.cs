namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Result codes of a dialog operation within a Micad tool.
	/// </summary>
	[DataContract]
	public enum DialogResultCode : byte
	{
		/// <summary>
		/// Dialog was accepted, IDCDialogResult.
		/// </summary>
		[EnumMember]
		Accepted,
		/// <summary>
		/// Dialog was rejected. IDCDialogResult
		/// </summary>
		[EnumMember]
		Rejected
	}
}
