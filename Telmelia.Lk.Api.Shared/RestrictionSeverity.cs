using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// Serialized by member name. Numbers rise from Warning through Error to Fatal, unlike
	/// ExceptionCode, where Fatal is 1.
	/// </summary>
	[DataContract]
	public enum RestrictionSeverity : byte
	{
		/// <summary>
		/// Default value for invalid severity. It should never be used, but may occur due to versioning issues.
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// If the hints are just serverity warnings
		/// </summary>
		[EnumMember]
		Warning = 1,

		/// <summary>
		/// If the hints are serverity errors
		/// </summary>
		[EnumMember]
		Error = 2,

		/// <summary>
		/// If the hints are fatal
		/// </summary>
		[EnumMember]
		Fatal = 3
	}
}
