/*
 * Adds no members to ParameterRequest but registers four known types for the serializer: View,
 * ElevationDrawingType, ElevationDrawingFormat and DxfVersion.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ElevationDrawingType))]
    [KnownType(typeof(ElevationDrawingFormat))]
    [KnownType(typeof(DxfVersion))]
    public class ElevationGetDrawingRequest : ParameterRequest
    {
    }
}
