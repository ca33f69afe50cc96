/*
 * Read-only access to the string key-value pairs of a login result.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
    public interface ILoginProgramResult
    {
        IDictionary<string, string> Values { get; }
    }

}
