using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Represents a report item.
    /// </summary>
    public class ReportItem
    {
        /// <summary>
        /// Report item internal.
        /// </summary>
        public ReportItemInternal InfoInternal { get; set; }

        internal ReportItem(ReportItemInternal printoutTypeInternal)
        {
            InfoInternal = printoutTypeInternal;
        }

        /// <summary>
        /// Creates a new instance of ReportItem.
        /// </summary>
        public ReportItem()
        {
        }

        ///<summary>
        /// The id of the printout type.
        ///</summary>
        public int Id
        {
            get { return InfoInternal.Id; }
        }

        ///<summary>
        /// The name of the printout type.
        ///</summary>
        public string Name
        {
            get { return InfoInternal.Name; }
        }

        ///<summary>
        /// The rank of the printout type.
        ///</summary>
        public int Rank
        {
            get { return InfoInternal.Rank; }
        }

        ///<summary>
        /// Indicates whether the printout type is marked as favorite.
        ///</summary>
        public bool Favorite
        {
            get { return InfoInternal.Favorite; }
        }

        ///<summary>
        /// Indicates whether the printout type should be shown to the client.
        ///</summary>
        public bool Visible
        {
            get { return InfoInternal.Visible; }
        }

        /// <summary>
        /// The printout category this printout type belongs.
        /// </summary>
        [Obsolete("Category is deprecated. Please use CategoryType instead.")]
        public Telmelia.Lk.Api.Shared.DC.ReportCategoryType Category
        {
            get { return InfoInternal.Category; }
        }

        /// <summary>
        /// The printout category this printout type belongs.
        /// </summary>
        public IReportCategoryType CategoryType
        {
            get { return InfoInternal.CategoryType; }
        }
    }
}
