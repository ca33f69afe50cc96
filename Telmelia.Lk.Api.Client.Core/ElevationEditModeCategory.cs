using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Defines elevation edit mode category.
    /// </summary>
    public class ElevationEditModeCategory
    {
        /// <summary>
        /// Info data of ElevationEditModeCategory.
        /// </summary>
        protected internal ElevationEditModeCategoryInfoData InfoData { get; set; }

        internal ElevationEditModeCategory(ElevationEditModeCategoryInfoData infoData, IList<ElevationEditMode> editModes)
        {
            InfoData = infoData;
            // The caller's list is stored by reference, so later changes to it show through
            // EditModes.
            EditModes = editModes;
        }

        /// <summary>
        /// This overload leaves EditModes null. The property is get-only, so only the other
        /// constructor can set it.
        /// </summary>
        internal ElevationEditModeCategory(ElevationEditModeCategoryInfoData infoData)
        {
            InfoData = infoData;
        }

        /// <summary>
        /// Contains elevation edit mode category ID.
        /// </summary>
        public int Id
        {
            // Id and Name read InfoData on every access and throw if it is null.
            get { return InfoData.Id; }
        }

        /// <summary>
        /// Contains elevation edit mode category name.
        /// </summary>
        public string Name
        {
            get { return InfoData.Name; }
        }

        /// <summary>
        /// Contains elevation edit modes collection.
        /// </summary>
        public IList<ElevationEditMode> EditModes { get; }
    }
}
