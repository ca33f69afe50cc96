/*
 * Response built on CoreObjectResponse that adds a ProjectDirectoryInfoData member named
 * ProjectDirectoryInfo.
 */
using Telmelia.Lk.Api.Shared.DC;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
	[DataContract]
	public class LoginScopCoreObjectResponse : CoreObjectResponse
	{
		[DataMember]
		public ProjectDirectoryInfoData ProjectDirectoryInfo { get; set; }
	}
}
