using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf LoginScopeGetProjectCenterTreeRequest
    /// </summary>
    [DataContract]
    class LoginScopeGetProjectCenterTreeResponse : BaseResponse
    {
        /// <summary>
        /// Gets or sets the tree item.
        /// </summary>
        /// <value>The tree item.</value>
        [DataMember]
        public ProjectCenterTreeItem TreeItem { get; set; }
    }
}
