using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage nach Information (Infos)
    /// </summary>
    [DataContract]
    abstract class CoreInfoRequest : BaseMethodRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CoreInfoRequest"/> class.
        /// </summary>
        protected CoreInfoRequest()
        {
            // Necessary for MS DataContract Attribute
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreInfoRequest"/> class.
        /// </summary>
        /// <param name="callee">The callee.</param>
        /// <exception cref="ArgumentException">Guid must not be empty</exception>
        protected CoreInfoRequest(Guid callee)
        {
            // Only this constructor rejects Guid.Empty. The parameterless one used for
            // deserialization leaves CoreObjectId unchecked, so an empty id can still arrive over
            // the wire.
            if (callee == Guid.Empty)
            {
                throw new ArgumentException("Guid must not be empty");
            }

            CoreObjectId = callee;
        }
    }
}
