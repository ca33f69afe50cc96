/*
 * Read-only forward-navigation result exposing a status and separate hint, warning and error
 * lists.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
    public interface INextVisualTreeResult
    {
        VisualTreeGotoStatus Status { get; }
        IList<string> Hints { get; }

        IList<string> Warnings { get; }

        IList<string> Errors { get; }
    }
}
