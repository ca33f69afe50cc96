/*
 * Error details of the last failure: internal and service messages, stack traces and method names,
 * an ExceptionCode grade, group and code numbers, and extra data.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface ILastErrorInfo
   {
      string InternalMessage { get; }

      string InternalExceptionType { get; }

      string InternalStackTrace { get; }

      string InteropMethod { get; }

      string ServiceStackTrace { get; }

      string ServiceMethod { get; }

      /// <summary>
      /// ClientMethod and ProjectGuid are the only writable members, and all the others are
      /// read-only.
      /// </summary>
      string ClientMethod { get; set; }

      ExceptionCode ExceptionCode { get; }

      System.Guid ProjectGuid { get; set; }

      int Group { get; }

      int Code { get; }

      string Data { get; }
   }
}
