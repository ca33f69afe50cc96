/*
 * Returns project information entries with indexed and counted access.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class GetProjectInformationInfosResponse : BaseResponse
  {
    [DataMember]
    public List<ProjectInformationInfoData> Infos { get; set; }

    /// <summary>
    /// The indexer and Count() are not data members; the indexer throws when Infos is null, while
    /// Count() returns 0.
    /// </summary>
    public ICoreInfoData this[int i] => Infos[i];
    public int Count() => Infos?.Count ?? 0;
  }
}
