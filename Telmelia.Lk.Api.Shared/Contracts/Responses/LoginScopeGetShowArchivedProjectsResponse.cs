using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Not required; a reply without the flag reads as false, so archived projects are not shown.
    /// </summary>
    [DataContract]
    internal class LoginScopeGetShowArchivedProjectsResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets a value indicating whether show archived projects.
        /// </summary>
        /// <value>
        ///     <c>true</c> if archived projects are to be shown; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ShowArchivedProjects { get; set; }

        #endregion
    }
}
