namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Describes the results the returned by <code>GoToTree</code> functions regading their operation status.
	/// </summary>
	[DataContract]
	public enum ElementPricelistConfiguratorGotoTreeEnum : byte
	{
		/// <summary>
		/// Interface method was processed successfuly without any errors/exceptions occurring.
		/// </summary>
		[EnumMember]
		NoError,

		/// <summary>
		/// Interface method was processed but an error/exceptions has occured. Look at nested operation exceptions for more details.
		/// </summary>
		[EnumMember]
		ErrorOccured,

		/// <summary>
		/// Interface method was post-processed successfuly without any errors/exceptions occurring, but no tree model existed for the supplied element.
		/// </summary>
		[EnumMember]
		NoTreeFound
	}
}
