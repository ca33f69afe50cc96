using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// KnownType lets the IDeleteChildrenData member deserialize as DeleteChildrenData; it is null
    /// when absent.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeleteChildrenData))]
    internal class PhaseDeleteChildrenResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the delete children data.
        /// </summary>
        /// <value>
        ///     The delete children data.
        /// </value>
        [DataMember]
        public IDeleteChildrenData DeleteChildrenData { get; set; }

        #endregion
    }
}
