/*
 * Result that exposes the key/value pairs of login program data together with the operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class LoginProgramResult : Result, ILoginProgramResult
    {
        public IDictionary<string, string> Values { get; }

        public LoginProgramResult(OperationCode operationCode, ILoginProgramData loginProgramData) : base(operationCode)
        {
            // When no program data is given, Values stays null rather than becoming an empty
            // dictionary.
            if (loginProgramData != null)
            {
                Values = loginProgramData.Values;
            }
        }
    }
}
