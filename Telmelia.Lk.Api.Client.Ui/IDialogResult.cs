using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Contains the dialog result and the requested value.
    /// </summary>
    public interface IDialogResult
    {
        DialogResultCode Code { get; }

        object Value { get; }
    }


    /// <summary>
    /// Contains the dialog result and the requested value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface IDialogResult<out T> : IDialogResult
    {
        /// <summary>
        /// Shadows the untyped Value so generic callers read T; out lets
        /// IDialogResult&lt;string&gt; be used as IDialogResult&lt;object&gt;.
        /// </summary>
        new T Value { get; }
    }
}
