/*
 * Runtime flags for VCS client, RDP and remote app modes, plus the application title.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IProgramRuntimeInformationResult : IResult {
		bool IsVcsClient { get; }
		bool IsRdpModeActive { get; }
		bool IsRemoteAppActive { get; }
		bool IsHostedRemoteAppActive { get; }
		string ApplicationTitle { get; }
	}
}
