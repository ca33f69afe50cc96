/*
 * Carries a numeric project type plus a directory path and name, none of them marked required.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeCoreObjectRequest : BaseMethodRequest
	{
		/// <summary>
		/// A missing element leaves 0, and the two strings below stay null.
		/// </summary>
		[DataMember]
		public int ProjectType { get; set; }
		[DataMember]
		public string DirectoryPath { get; set; }
		[DataMember]
		public string DirectoryName { get; set; }
	}
}
