/*
 * Serializable base for program entries. It supplies the id, name and access key index that
 * IRunnableProgram exposes read-only. Being abstract, only derived classes are ever instantiated.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class RunnableProgram : IRunnableProgram
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int AccessKeyIndex { get; set; }
    }
}
