/*
 * Byte-backed data-contract severity: None is 0, Warning 1, Error 2.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    using System.Runtime.Serialization;

	[DataContract]
	public enum VcsErrorType : byte
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Warning,
		[EnumMember]
		Error
	}
}
