/*
 * Adds a program category and a program id to the ParameterRequest dictionary, and admits FileData
 * and DxfVersion among the dictionary values.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(FileData))]
	[KnownType(typeof(DxfVersion))]
	internal class LoginScopeShowRequest : ParameterRequest
	{
		/// <summary>
		/// A missing element leaves 0, and the same holds for ProgramId.
		/// </summary>
		[DataMember]
		public int ProgramCategory { get; set; }

		[DataMember]
		public int ProgramId { get; set; }
	}
}
