/*
 * Result that carries an operation code and the list of runnable programs available after login.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class LoginRunnableProgramsResult : Result, ILoginRunnableProgramsResult
    {
        public IList<ILoginRunnableProgram> LoginRunnablePrograms { get; }

        public LoginRunnableProgramsResult(OperationCode operationCode, IList<ILoginRunnableProgram> loginRunnablePrograms) : base(operationCode)
        {
            LoginRunnablePrograms = loginRunnablePrograms;
        }
    }
}
