namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides a list of core object synchronization actions.
	/// </summary>
	[DataContract]
	public enum SynchronizedEventAction : byte
	{
		/// <summary>
		/// Provides exception on the related core object referred by CoreObjectGuid.
		/// </summary>
		[EnumMember]
		Exception,
		/// <summary>
		/// Provides state has changed on the related core object.
		/// </summary>
		[EnumMember]
		Changed,
		/// <summary>
		/// Provides core object has been added.
		/// </summary>
		[EnumMember]
		Added,
		/// <summary>
		/// Provides core object has been removed and can not be accessed anymore.
		/// </summary>
		[EnumMember]
		Removed
	}
}
