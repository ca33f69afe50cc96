/*
 * Project status sent as a TranslatedEnum with an int Id and a localized Name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectStatus : TranslatedEnum<int>, IProjectStatus
    {
    }
}
