namespace Telmelia.Lk.Common.ErrorInfo
{
    /// <summary>
    /// Серьёзность ошибки
    /// </summary>
    public enum ErrorSeverity : byte
    {
        /// <summary>
        /// The underlying type is byte, so any added value must fit in 0–255.
        /// </summary>
        None = 0,
        Warning = 1,
        Error = 2
    }
}
