using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    /// Represents informations about the last Tarragon error.
    /// </summary>
    [DataContract]
    internal class LastErrorInfo : ILastErrorInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastErrorInfo"/> class.
        /// </summary>
        public LastErrorInfo()
        {
            // set all string properties empty string, not null, to guarantee deserialization successfully. (No initializer method possible)
            InternalMessage = string.Empty;
            // For instances built here, unset means empty string, not null, even where a summary
            // speaks of null.
            InternalExceptionType = string.Empty;
            InternalStackTrace = string.Empty;
            InteropMethod = string.Empty;
            ServiceStackTrace = string.Empty;
            ServiceMethod = string.Empty;
            ClientMethod = string.Empty;

            // Zero stands for no group or code being set, matching the property summaries.
            Group = 0;
            Code = 0;
        }

        #region -- Message Properties -------------------------------------------------------------

        /// <summary>
        /// If a kernel or C++ DLL throws an exception of type <see cref="System.Exception"/>, its message, 
        /// otherwise (a kernel or C++ DLL throws a <see cref="System.String"/>) the type's runtime name.
        /// </summary>
        [DataMember]
        public string InternalMessage { get; set; }

        /// <summary>
        /// The full name of the exception type, or NULL if an exception isn't known.
        /// </summary>
        /// <remarks>ONLY SET IF KERNEL/C++ THROWS AN EXCEPTION OF TYPE 'SYSTEM.EXCEPTION'!</remarks>
        [DataMember]
        public string InternalExceptionType { get; set; }

        /// <summary>
        /// The stack trace of a kernel/C++ exception.
        /// </summary>
        /// <remarks>ONLY SET IF KERNEL/C++ THROWS AN EXCEPTION OF TYPE 'SYSTEM.EXCEPTION'!</remarks>
        [DataMember]
        public string InternalStackTrace { get; set; }

        /// <summary>
        /// The inter-process communication method call, the kernel invoked, when the exception occurred.
        /// </summary>
        [DataMember]
        public string InteropMethod { get; set; }

        /// <summary>
        /// The stack trace of a Tarragon exception.
        /// </summary>
        [DataMember]
        public string ServiceStackTrace { get; set; }

        /// <summary>
        /// The service method type and name, invoked by the client, when the exception occurred.
        /// </summary>
        [DataMember]
        public string ServiceMethod { get; set; }

        /// <summary>
        /// The client method type and name called the service, when the exception occurred.
        /// </summary>
        [DataMember]
        public string ClientMethod { get; set; }

        /// <summary>
        /// Not set in the constructor, so it holds the enum's zero value until assigned.
        /// </summary>
        [DataMember]
        public ExceptionCode ExceptionCode { get; set; }

        /// <summary>
        /// Excluded from the contract: it never crosses the wire and is Guid.Empty on a
        /// deserialized instance.
        /// </summary>
        [IgnoreDataMember]
        public Guid ProjectGuid { get; set; }

        /**********************************************
         * From version RC 11 code and group provided.
         */
        /// <summary>
        /// 0 on default, a group id for method calls is set.
        /// </summary>
        [DataMember]
        public int Group { get; set; }

        /// <summary>
        /// 0 on default, an error code for method calls is set.
        /// </summary>
        [DataMember]
        public int Code { get; set; }

        /// <summary>
        /// Not initialized in the constructor, unlike the other strings, so Data stays null until
        /// assigned.
        /// </summary>
        [DataMember]
        public string Data { get; set; }
        /// <summary>
        /// Defaults to zero, as Group and Code do.
        /// </summary>
        [DataMember]
        public int ErrorType { get; set; }
        /*RC 11 end
         **********************************************/

        #endregion
    }
}
