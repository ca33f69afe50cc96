/*
 * Response built on BaseResponse that carries a list of LoginRunnableProgram entries in
 * LoginRunnablePrograms.
 */
using Telmelia.Lk.Api.Shared.DC;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
	[DataContract]
	public class LoginRunnableProgramInfoResponse : BaseResponse
    {
		[DataMember]
		public IList<LoginRunnableProgram> LoginRunnablePrograms { get; set; }
    }
}
