using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    /// <summary>
    /// Ответ сервера
    /// </summary>
    [DataContract]
    public class CoreObjectsResponse : BaseResponse
    {
        /// <summary>
        /// Информация о новых объектах базы данных (вершины, линии, точки)
        /// </summary>
        [DataMember]
        public List<NewCoreObjectInfo> NewCoreObjectInfos { get; set; }

        /// <summary>
        /// Guid основного созданного объекта базы данных
        /// </summary>
        [DataMember]
        public Guid CalleeCoreObjectId { get; set; }
    }
}
