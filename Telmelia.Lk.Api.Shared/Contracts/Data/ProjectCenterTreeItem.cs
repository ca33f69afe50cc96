using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectCenterTreeItem
    {
        /// <summary>
        /// Core-internal non-transient object identifier
        /// 
        /// Obsolete: Use <see cref="ICoreInfoData.Guid"/>!
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }

        /// <summary>
        /// Core-internal transient object identifier for projectRepository items.
        /// For representation in LK this member must be available.
        /// </summary>
        [DataMember]
        public Guid ProjectCenterContainerCoreObjectGuid { get; set; }

        /// <summary>
        /// Concrete type, so no known type is declared for it.
        /// </summary>
        [DataMember]
        public ProjectCenterInfoData Data { get; set; }

        /// <summary>
        /// Recursive tree; nothing initializes Children, so a leaf may carry null or an empty list.
        /// </summary>
        [DataMember]
        public List<ProjectCenterTreeItem> Children { get; set; }
    }
}
