/*
 * Runnable login program as a translated int enum plus a category, which is deserialized as
 * LoginProgramCategory.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(LoginProgramCategory))]
    internal class LoginRunnableProgram : TranslatedEnum<int>, ILoginRunnableProgram
    {
        [DataMember]
        public ILoginProgramCategory Category { get; set; }
    }
}
