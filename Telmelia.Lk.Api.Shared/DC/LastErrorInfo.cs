/*
 * Collects error details that cross the service boundary. It holds messages, exception type, stack
 * traces and method names from several layers, plus a group, a code and a data text.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class LastErrorInfo
    {
        /// <summary>
        /// Sets every string except Data to empty, so a freshly constructed instance has no null
        /// strings apart from Data. DataContractSerializer does not run constructors when it
        /// deserializes, so received instances can still hold null where the payload lacks a
        /// member.
        /// </summary>
        public LastErrorInfo()
        {
            InternalMessage = string.Empty;
            InternalExceptionType = string.Empty;
            InternalStackTrace = string.Empty;
            InteropMethod = string.Empty;
            ServiceStackTrace = string.Empty;
            ServiceMethod = string.Empty;
            ClientMethod = string.Empty;
            Group = 0;
            Code = 0;
        }

        [DataMember]
        public string InternalMessage { get; set; }

        [DataMember]
        public string InternalExceptionType { get; set; }

        [DataMember]
        public string InternalStackTrace { get; set; }

        [DataMember]
        public string InteropMethod { get; set; }

        [DataMember]
        public string ServiceStackTrace { get; set; }

        [DataMember]
        public string ServiceMethod { get; set; }

        [DataMember]
        public string ClientMethod { get; set; }

        [DataMember]
        public ExceptionCode ExceptionCode { get; set; }

        /// <summary>
        /// Excluded from the contract, so it stays Guid.Empty on the receiving side.
        /// </summary>
        [IgnoreDataMember]
        public Guid ProjectGuid { get; set; }

        [DataMember]
        public int Group { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Data { get; set; }
    }
}
