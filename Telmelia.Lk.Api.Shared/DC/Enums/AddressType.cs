/*
 * Serializable translated enum for address kinds, with an int Id and a display Name.
 */
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    [DataContract]
    public class AddressType : TranslatedEnum<int>
    {
    }
}
