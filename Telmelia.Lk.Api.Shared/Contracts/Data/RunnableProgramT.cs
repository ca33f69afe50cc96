/*
 * Adds category data to a program entry: the typed Category, which the interface marks deprecated,
 * plus the numeric CategoryId and its CategoryName. All three are serialized.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Data {
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class RunnableProgram<TCategory> : RunnableProgram, IRunnableProgram<TCategory> {
        [DataMember]
        public TCategory Category { get; set; }

        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }
    }
}
