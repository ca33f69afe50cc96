/*
 * Carries an operation code together with runtime flags for the program session and its
 * application title. These are copied once from the supplied runtime information into get-only
 * properties.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ProgramRuntimeInformationResult : Result, IProgramRuntimeInformationResult
{
    public bool IsVcsClient { get; }

    public bool IsRdpModeActive { get; }

    public bool IsRemoteAppActive { get; }

    public bool IsHostedRemoteAppActive { get; }

    public string ApplicationTitle { get; }

    public ProgramRuntimeInformationResult(OperationCode operationCode, IProgramRuntimeInformation programRuntimeInformation) : base(operationCode)
    { 
        // If the runtime information is null, all four flags stay false and ApplicationTitle stays
        // null. The operation code is still set by the base constructor.
        if(programRuntimeInformation is not null)
        {
            IsVcsClient = programRuntimeInformation.IsVcsClient;
            IsRdpModeActive = programRuntimeInformation.IsRdpModeActive;
            IsRemoteAppActive = programRuntimeInformation.IsRemoteAppActive;
            IsHostedRemoteAppActive = programRuntimeInformation.IsHostedRemoteAppActive;
            ApplicationTitle = programRuntimeInformation.ApplicationTitle;
        }
    }
}
