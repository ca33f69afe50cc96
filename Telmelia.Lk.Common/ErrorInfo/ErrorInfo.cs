/*
 * Serialized error from the service: severity, numeric code and message.
 * ServiceClientBase.CallService finds it through a response's Error property and throws for any
 * non-null instance, whatever its severity.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Common.ErrorInfo
{
    /// <summary>
    /// Описание ошибки, переданное сервисом
    /// </summary>
    [DataContract]
    public class ErrorInfo
    {
        [DataMember]
        public ErrorSeverity Severity { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
