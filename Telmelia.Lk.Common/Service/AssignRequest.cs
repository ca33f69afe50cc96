/*
 * Data contract naming, by ProcessId, the client process a service is assigned to.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Common.Service
{
    /// <summary>
    /// Назначение сервиса процессу-клиенту
    /// </summary>
    [DataContract]
    public class AssignRequest
    {
        [DataMember]
        public int ProcessId { get; set; }
    }
}
