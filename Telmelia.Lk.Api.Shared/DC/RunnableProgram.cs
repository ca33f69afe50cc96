/*
 * Generic base for runnable program data that adds a category on top of
 * Contracts.Data.RunnableProgram. The typed Category member is marked obsolete in favor of
 * CategoryId, with CategoryName carried alongside.
 */
using System.Runtime.Serialization;
using System;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public abstract class RunnableProgram<TCategory> : Contracts.Data.RunnableProgram
    {
        [Obsolete("Category is deprecated. Please use CategoryId instead.")]
        [DataMember]
        public TCategory Category { get; set; }

        /// <summary>
        /// Plain int id; WellKnownProgramCategories holds int constants for login-scope and project
        /// program categories.
        /// </summary>
        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }
    }
}
