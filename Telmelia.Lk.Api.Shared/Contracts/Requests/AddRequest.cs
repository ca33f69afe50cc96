/*
 * Abstract base for add requests: the place to add to, as a core object path, and the type of the
 * source object.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal abstract class AddRequest : BaseMethodRequest
    {
        /// <summary>
        /// Declared as an interface; the KnownType entry lets the serializer accept a concrete
        /// CoreObjectPath here.
        /// </summary>
        [DataMember]
        public ICoreObjectPath CoreObjectPath { get; set; }

        [DataMember]
        public CoreObjectType SourceType { get; set; }
    }
}
