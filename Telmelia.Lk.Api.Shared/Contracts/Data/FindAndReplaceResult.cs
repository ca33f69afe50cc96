/*
 * Empty serializable find-and-replace result with no data members.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class FindAndReplaceResult : IFindAndReplaceResult
    {
    }
}
