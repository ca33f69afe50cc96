namespace Telmelia.Lk.ImageService.Contracts.Common
{
    /// <summary>
    /// код ошибки
    /// </summary>
    public static class ImageServiceErrorCodes
    {
        /// <summary>
        /// код сервиса
        /// </summary>
        public const string ComponentName = "Telmelia.Lk.ImageService";

        /// <summary>
        /// группа ошибок
        /// </summary>
        public const int ComponentGroup = 402500;
    }
}
