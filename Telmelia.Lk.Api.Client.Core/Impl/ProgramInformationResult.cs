/*
 * Carries an operation code together with a snapshot of program information. That snapshot holds
 * the distribution and edition ids and names, the product version and the component versions, all
 * read once in the constructor and exposed read-only.
 */
using Telmelia.Lk.Api.Shared;

using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ProgramInformationResult : Result, IProgramInformationResult
{
    public int DistributionId { get; }

    public string DistributionName { get; }

    public int EditionId { get; }

    public string EditionName { get; }

    public IVersionData ProductVersion { get; }

    public IList<IVersionData> ComponentVersions { get; }

    public ProgramInformationResult(OperationCode operationCode, IProgramInformation programInformation) : base(operationCode) 
    {
        // If the information is null, both ids stay 0, and every name, version and list stays
        // null.
        if (programInformation is not null)
        {
            DistributionId = programInformation.DistributionId;
            DistributionName = programInformation.DistributionName;
            EditionId = programInformation.EditionId;
            EditionName = programInformation.EditionName;
            ProductVersion = programInformation.ProductVersion;
            // The list object from the source is stored as given.
            ComponentVersions = programInformation.ComponentVersions;
        }
    }
}
