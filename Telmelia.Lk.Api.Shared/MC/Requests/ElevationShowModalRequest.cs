/*
 * Carries an integer EditModeId; ElevationShowRequest derives from it with the same shape.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationShowModalRequest : BaseMethodRequest
    {
        /// <summary>
        /// Not required, so it reads 0 when absent.
        /// </summary>
        [DataMember]
        public int EditModeId { get; set; }
    }
}
