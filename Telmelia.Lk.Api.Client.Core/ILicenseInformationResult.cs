/*
 * A result wrapping the license information returned by the login scope.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface ILicenseInformationResult : IResult {
		ILicenseInformation LicenseInformation { get; }
	}
}
