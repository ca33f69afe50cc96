using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
    /// <summary>
    /// An internal exception that occurred during the DTO object disposal.
    /// </summary>
    public class CoreObjectDisposeException : ApiException
    {
        /// <summary>
        /// Same rule as ApiException: a null lastErrorInfo throws ArgumentNullException.
        /// </summary>
        internal CoreObjectDisposeException(string message, ILastErrorInfo lastErrorInfo)
            : base(message, lastErrorInfo)
        {
        }
    }
}
