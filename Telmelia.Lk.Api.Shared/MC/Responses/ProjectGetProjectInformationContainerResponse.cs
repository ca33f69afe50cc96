/*
 * Adds no members to CoreObjectResponse and carries no DataContract attribute.
 */
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  public class ProjectGetProjectInformationContainerResponse : CoreObjectResponse
  {
  }
}
