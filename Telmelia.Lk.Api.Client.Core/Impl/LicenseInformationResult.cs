/*
 * Result that pairs an operation code with the license information object returned alongside it.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class LicenseInformationResult : Result, ILicenseInformationResult
    {
        public ILicenseInformation LicenseInformation { get; }

        public LicenseInformationResult(OperationCode operationCode, ILicenseInformation licenseInformation) : base(operationCode)
        {
            LicenseInformation = licenseInformation;
        }
    }
}
