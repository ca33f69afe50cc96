/*
 * Base class for enum-like values carried as an Id of type T plus a localized Name. ToString
 * returns the name for display, and ToInvariantString returns the Id as text.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal abstract class TranslatedEnum<T> : ITranslatedEnum<T>
    {
        #region -- ITranslatedEnum ----------------------------------------------------------------

        /// <summary>
        /// The explicit non-generic Id boxes T for callers that only hold ITranslatedEnum. It is
        /// ignored by the serializer so the Id is not written twice.
        /// </summary>
        [IgnoreDataMember]
        object ITranslatedEnum.Id => Id;

        /// <summary>
        /// Identification of a <typeparamref name="T"/> value
        /// </summary>
        [DataMember]
        public T Id { get; set; }

        /// <summary>
        /// The localized name of the <see cref="ITranslatedEnum"/>
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        #endregion
        #region -- Overrides ----------------------------------------------------------------------

        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region -- IInvariantString ---------------------------------------------------------------

        /// <summary>
        /// This depends only on Id and ignores Name; for an int Id of 3 the result is "3".
        /// </summary>
        public string ToInvariantString()
        {
            return Id.ToString();
        }

        #endregion
    }
}
