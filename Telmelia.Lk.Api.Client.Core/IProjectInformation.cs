/*
 * One project information item: an info-bearing child of its container.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IProjectInformation : ICoreObjectWithParent<IProjectInformationContainer>, ICoreObjectWithInfo<IProjectInformationInfo> {
	}
}
