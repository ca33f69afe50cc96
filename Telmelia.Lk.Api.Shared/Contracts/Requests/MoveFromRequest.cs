/*
 * Abstract base holding one required core object path; CoreObjectPath is listed as a known type so
 * that the interface-typed member can deserialize.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal abstract class MoveFromRequest : BaseMethodRequest
	{
		/// <summary>
		/// A missing element makes deserialization fail.
		/// </summary>
		[DataMember (IsRequired = true)]
		public ICoreObjectPath CoreObjectPath { get; set; }
	}
}
