using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Defines elevation edit mode.
    /// </summary>
    public class ElevationEditMode
    {
        /// <summary>
        /// Info data of elevation edit mode.
        /// </summary>
        protected internal ElevationEditModeInfoData InfoData { get; set; }

        /// <summary>
        /// Category is fixed here, while Id and Name read InfoData on every access and so follow
        /// any later replacement of InfoData.
        /// </summary>
        internal ElevationEditMode(ElevationEditModeInfoData elevationEditModeInfoData, ElevationEditModeCategory elevationEditModeCategory)
        {
            InfoData = elevationEditModeInfoData;
            Category = elevationEditModeCategory;
        }

        /// <summary>
        /// Contains elevation edit mode ID.
        /// </summary>
        public int Id
        {
            get { return InfoData.Id; }
        }

        /// <summary>
        /// Contains elevation edit mode name.
        /// </summary>
        public string Name
        {
            get { return InfoData.Name; }
        }

        /// <summary>
        /// Contains elevation edit mode category.
        /// </summary>
        public ElevationEditModeCategory Category { get; }
    }
}
