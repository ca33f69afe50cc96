/*
 * Base for serializable enum-like values that pair an Id of type T with a display Name. The Id is
 * exposed twice: typed through Id, and boxed through the explicit ITranslatedEnum.Id for callers
 * that do not know T. ToString gives the Name, while ToInvariantString gives the text of the Id.
 */
using Telmelia.Lk.Api.Shared.DC.Interfaces;

using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public abstract class TranslatedEnum<T> : ITranslatedEnum<T>
    {    
        /// <summary>
        /// Boxes value-type ids; it is ignored by the serializer so that Id is written only once.
        /// </summary>
        [IgnoreDataMember]
        object ITranslatedEnum.Id 
        {
            get { return Id; } 
        }

        [DataMember]
        public T Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Returns null when Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// For an int Id of 5 this yields "5", whatever the display Name is; it throws if T is a
        /// reference type and Id is null.
        /// </summary>
        public string ToInvariantString()
        {
            return Id.ToString();
        }
    }
}
