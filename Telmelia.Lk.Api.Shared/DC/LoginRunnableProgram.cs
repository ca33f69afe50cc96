/*
 * Fixes RunnableProgram's type argument to LoginProgramCategoryType as a contract of its own.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class LoginRunnableProgram : RunnableProgram<LoginProgramCategoryType>
    {
    }
}
