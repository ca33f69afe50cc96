namespace Telmelia.Lk.Api.Shared
{
   internal interface IProgramRuntimeInformation
   {
      /// <summary>
      /// Indicates whether the client is the Microsoft VcsClient.
      /// </summary>
      bool IsVcsClient { get; }

      /// <summary>
      /// Indicates whether the client is running in RDP mode
      /// </summary>
      bool IsRdpModeActive { get; }

      /// <summary>
      /// Indicates whether the client is running in RemoteApp mode
      /// </summary>
      bool IsRemoteAppActive { get; }

      /// <summary>
      /// The runtime-mode flags are independent booleans; test the one you need instead of
      /// inferring it from another.
      /// </summary>
      bool IsHostedRemoteAppActive { get; }

	  /// <summary>
	  /// Gets the localized application title with session information.
	  /// </summary>
	  string ApplicationTitle { get; }

	}
}
