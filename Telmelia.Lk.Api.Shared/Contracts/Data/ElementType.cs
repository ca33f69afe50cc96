/*
 * Id-and-name pair for an element type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ElementType : IElementType
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Returns Name unchanged, so a null Name yields null here.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
