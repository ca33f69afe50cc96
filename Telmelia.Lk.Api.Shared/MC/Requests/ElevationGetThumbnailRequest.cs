/*
 * Reuses the ParameterRequest dictionary and registers View and ElevationDataDrawingFormat, so
 * values of those types can be placed in it and still deserialize.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Each KnownType entry below widens what the object-typed dictionary values may hold.
    /// </summary>
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ElevationDataDrawingFormat))]
    public class ElevationGetThumbnailRequest : ParameterRequest
    {
    }
}
