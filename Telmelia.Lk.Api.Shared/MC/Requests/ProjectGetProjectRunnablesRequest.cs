/*
 * Lists project runnables, optionally including addon programs.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectGetProjectRunnablesRequest : BaseMethodRequest
    {
        /// <summary>
        /// Optional: when the message omits it, the flag keeps its default of false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool IncludeAddonPrograms { get; set; }
    }
}
