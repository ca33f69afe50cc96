namespace Telmelia.Lk.Common.Utils
{
    /// <summary>
    /// Хранит константы ошибок HRESULT общего назначения
    /// </summary>
    public static class HRESULT
    {
        #region Совпадают c WinError.h

        public const int S_OK = 0;
        /// <summary>
        /// unchecked is needed because these values exceed int.MaxValue and are stored as negative
        /// ints.
        /// </summary>
        public const int E_NOTIMPL = unchecked((int)0x80004001); //не реализовано
        public const int E_POINTER = unchecked((int)0x80004003); //неверный указатель
        public const int E_FAIL = unchecked((int)0x80004005);   //неуказанная ошибка

        /// <summary>
        /// 0x8007 codes carry a Win32 error in the low 16 bits. For example, 0x80070002 carries
        /// error 2.
        /// </summary>
        public const int E_FILENOTFOUND = unchecked((int)0x80070002); //файл не найден
        public const int E_PATHNOTFOUND = unchecked((int)0x80070003); //путь не найден
        public const int E_ACCESSDENIED = unchecked((int)0x80070005); //доступ запрещен
        public const int E_INVALID_DATA = unchecked((int)0x8007000D); //неверные данные
        public const int E_OUTOFMEMORY = unchecked((int)0x8007000E);  //недостаточно памяти
        public const int E_INVALIDARG = unchecked((int)0x80070057);  //неверный аргумент
        public const int E_INSUFFICIENT_BUFFER = unchecked((int)0x8007007A);  // ERROR_INSUFFICIENT_BUFFER - недостаточно места в буффере 

        public const int WSAECONNABORTED = unchecked((int)0x80072745);
        public const int WSAECONNRESET = unchecked((int)0x80072746);

        #endregion


        #region TELMELIA extents

        /// <summary>
        /// The starred numbers are the Win32 errors in the low word: 0x38 is 56 and 0x32 is 50.
        /// </summary>
        public const int ERROR_TOO_MANY_CMDS = unchecked((int)0x80070038);  //* (56)
        public const int ERROR_NOT_SUPPORTED = unchecked((int)0x80070032);  //* (50)

        #endregion
    }
}
