using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// A plain double, not required; a reply without the member leaves it at 0.
    /// </summary>
    [DataContract]
    internal class LoginScopeGetGlassPriceResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the glass price.
        /// </summary>
        /// <value>
        ///     The glass price.
        /// </value>
        [DataMember]
        public double GlassPrice { get; set; }

        #endregion
    }
}
