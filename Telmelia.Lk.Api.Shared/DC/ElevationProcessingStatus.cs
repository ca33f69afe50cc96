/*
 * Concrete translated-enum contract behind the interface-typed ProcessingStatus of elevation
 * records.
 */
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationProcessingStatus : TranslatedEnum<int>, IElevationProcessingStatus
    {
    }
}
