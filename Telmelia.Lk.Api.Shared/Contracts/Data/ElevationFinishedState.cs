/*
 * Adds no members; it is the concrete TranslatedEnum<int> behind IElevationFinishedState values.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ElevationFinishedState : TranslatedEnum<int>, IElevationFinishedState
    {}
}
