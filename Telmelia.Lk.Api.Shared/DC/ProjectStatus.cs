/*
 * Translated enum describing a project status as an int Id with a display Name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProjectStatus : TranslatedEnum<int>
    {
    }
}
