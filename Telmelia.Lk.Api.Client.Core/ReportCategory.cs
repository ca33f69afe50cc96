using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Represents an report category.
    /// </summary>
    public class ReportCategory
    {
        /// <summary>
        /// Report category internal.
        /// </summary>
        protected internal ReportCategoryInternal InfoInternal { get; set; }

        internal ReportCategory(ReportCategoryInternal printoutCategoryInternal, IList<ReportItem> reportItems)
        {
            InfoInternal = printoutCategoryInternal;
            ReportItems = reportItems;
        }

        /// <summary>
        /// Returns the report category ID.
        /// </summary>
        [Obsolete("Id is deprecated. Please use Type instead.")]
        public Telmelia.Lk.Api.Shared.DC.ReportCategoryType Id
        {
            get { return InfoInternal.Category; }
        }

        /// <summary>
        /// Returns the report category name.
        /// </summary>
        [Obsolete("Name is deprecated. Please use Type instead.")]
        public string Name
        {
            get { return InfoInternal.Name; }
        }

        /// <summary>
        /// Returns the report category type.
        /// </summary>
        public IReportCategoryType Type
        {
            get { return InfoInternal.Type; }
        }

        /// <summary>
        /// Returns all printout types which this category contains.
        /// </summary>
        public IList<ReportItem> ReportItems { get; }
    }
}
