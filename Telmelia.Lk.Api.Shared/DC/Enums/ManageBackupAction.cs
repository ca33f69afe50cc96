namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	/// <summary>
	/// Provides the action which will be invoked on a back-up.
	/// </summary>
	public enum ManageBackupAction : byte
	{
		/// <summary>
		/// Unknown action. This is never a valid action and leads to errors.
		/// </summary>
		Unknown,
		/// <summary>
		/// Defines the action to create a new back-up from the current assembly state.
		/// </summary>
		Create,
		/// <summary>
		/// Restores a back-up revision to the assembly (current state).
		/// </summary>
		Restore,
		/// <summary>
		/// Deletes a back-up from the assembly.
		/// </summary>
		Delete
	}
}
