using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    /// <summary>
    /// Ответ на запрос ЧПУ файлов для выделенных отверстий
    /// </summary>
    [DataContract]
    public class ProjectExportCncFilesResponse : DialogResultResponse
    {
    }
}
