using System;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// This interface is derived from the more general interface <see cref="ISynchronization"/>
	/// and contains additional properties which can be received after previous operations
	/// </summary>
	public interface ISynchronizedOperation : ISynchronization
	{
		/// <summary>
		/// ID will be used to reference this operation from an operation result interface
		/// </summary>
		Guid Guid { get; }

		/// <summary>
		/// Operation status
		/// </summary>
		int Status { get; }

		/// <summary>
		/// Handle to currently active window
		/// </summary>
		IntPtr WindowHandle { get; }
	}
}
