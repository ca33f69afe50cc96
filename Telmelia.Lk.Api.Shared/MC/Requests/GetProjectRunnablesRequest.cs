/*
 * Request that extends BaseMethodRequest with one optional flag, IncludeAddonPrograms, which
 * callers may leave out.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
	public class GetProjectRunnablesRequest : BaseMethodRequest
    {
		[DataMember(IsRequired = false)]
		public bool IncludeAddonPrograms { get; set; } 
    }
}
