/*
 * Pairs a dialog's outcome code with a typed value, both fixed at construction and exposed through
 * the generic and non-generic interfaces.
 */
using Telmelia.Lk.Api.Shared;


namespace Telmelia.Lk.Api.Client.Ui
{
 public class DialogResult<T>:IDialogResult<T>
 {
  public DialogResultCode Code { get; }
  public T Value { get; }

  /// <summary>
  /// Returns the same value as object for non-generic callers, boxing it when T is a value type.
  /// </summary>
  object IDialogResult.Value => Value;

  public DialogResult( DialogResultCode code, T value )
  {
   Code = code;
   Value = value;
  }
 }
}
