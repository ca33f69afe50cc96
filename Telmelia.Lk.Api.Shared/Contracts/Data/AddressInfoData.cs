/*
 * Carries one address record across the service boundary as a data contract: identity, names,
 * contact channels, postal fields, three free-text slots and an emptiness flag. It implements
 * ICoreInfoData, so it can travel wherever that interface is the declared type.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    /// KnownType registers AddressType so the serializer can rebuild the Type property, which is
    /// declared only as the IAddressType interface.
    /// </summary>
    [DataContract]
    [KnownType(typeof(AddressType))]
    internal class AddressInfoData : ICoreInfoData
    {
        [DataMember]
        public IAddressType Type { get; set; }

        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string CustomerRef { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string FAO { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Name1 { get; set; }

        [DataMember]
        public string Name2 { get; set; }

        [DataMember]
        public string Phone1 { get; set; }

        [DataMember]
        public string Phone2 { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string FreeText1 { get; set; }

        [DataMember]
        public string FreeText2 { get; set; }

        [DataMember]
        public string FreeText3 { get; set; }

        /// <summary>
        /// Sent as its own member rather than computed from the other fields, so the receiver sees
        /// whatever value the sender set.
        /// </summary>
        [DataMember]
        public bool IsEmpty { get; set; }
    }
}
