/*
 * Wraps a single warning message string for ElevationInfoData.ElevationWarnings.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ElevationWarning : IElevationWarning
    {
        [DataMember]
        public string Message { get; set; }
    }
}
