/*
 * Project information items under a project, plus calculation and a check for whether calculation
 * is required, each with a Can method.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IProjectInformationContainer : ICoreObjectWithParent<IProject>, ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo> {
		IOperationInfo CanCalculate();
		IResult Calculate();
		IOperationInfo CanGetCalculationRequired();
		IBoolResult GetCalculationRequired();
	}
}
