/*
 * Abstract base that targets an object through CoreInfoId instead of CoreObjectId. Derived types
 * choose between a parameterless constructor and one that validates the Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class CoreInfoRequest : BaseRequest
    {
        protected CoreInfoRequest()
        {
        }

        protected CoreInfoRequest(Guid callee)
        {
            // Only this constructor checks for Guid.Empty. The public setter and the parameterless
            // constructor accept any value.
            if (callee == Guid.Empty)
            {
                throw new ArgumentException("Guid must not be empty");
            }
            CoreInfoId = callee;
        }

        [DataMember]
        public Guid CoreInfoId
        {
            get; set;
        }
    }
}
