/*
 * Carries a numeric project type id and a directory path, both optional.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeGetProjectCenterTreeRequest : BaseMethodRequest
	{
		/// <summary>
		/// A missing element leaves 0, and DirectoryPath likewise stays null.
		/// </summary>
		[DataMember]
		public int ProjectTypeId { get; set; }
		[DataMember]
		public string DirectoryPath { get; set; }
	}
}
