/*
 * Data-contract response that adds a single serialized ProjectRunnableProgram to the members
 * inherited from BaseResponse.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
	[DataContract]
	public class ProjectInformationContainerGetProjectProgramResponse : BaseResponse
	{
		[DataMember]
		public ProjectRunnableProgram ProjectProgram { get; set; }
	}
}
