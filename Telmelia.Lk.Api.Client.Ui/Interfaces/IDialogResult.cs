/*
 * Describes a dialog's outcome as a result code paired with a value, either untyped or typed.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Ui.Interfaces {
  public interface IDialogResult {
    DialogResultCode Code { get; }

    object Value { get; }
  }

  public interface IDialogResult<out T> : IDialogResult {
    /// <summary>
    /// Hides the untyped object Value with a typed one; "out T" makes the interface covariant.
    /// </summary>
    new T Value { get; }
  }
}
