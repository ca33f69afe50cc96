using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// KnownType lets ILanguage list entries deserialize as Language; the list is null when absent.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Language))]
    internal class LoginScopeGetLanguagesResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the languages.
        /// </summary>
        /// <value>
        ///     The languages.
        /// </value>
        [DataMember]
        public IList<ILanguage> Languages { get; set; }

        #endregion
    }
}
