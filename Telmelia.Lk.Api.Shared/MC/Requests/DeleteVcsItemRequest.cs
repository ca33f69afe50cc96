using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
/// <summary>
/// Request for deleting a version control item.
/// </summary>
[DataContract]
public class DeleteVcsItemRequest : BaseMethodRequest
{
    /// <summary>
    /// The creation timestamp of the version control item.
    /// </summary>
    [DataMember]
    public DateTime CreatedTimestamp { get; set; }
}
}
