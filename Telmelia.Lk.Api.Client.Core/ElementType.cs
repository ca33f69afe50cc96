using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Represents type of element info.
    /// </summary>
    public class ElementType
    {
        /// <summary>
        /// Element type internal.
        /// </summary>
        protected internal ElementTypeInternal InfoInternal { get; set; }

        /// <summary>
        /// Only code in this assembly or its friend assemblies can construct an element type. The
        /// wrapped object is stored as given, with no null check.
        /// </summary>
        internal ElementType(ElementTypeInternal elementTypeInternal)
        {
            InfoInternal = elementTypeInternal;
        }

        /// <summary>
        /// The identifier of the element type.
        /// </summary>
        public int Id
        {
            // Id and Name read through InfoInternal on every access, so both throw if it was null.
            get { return InfoInternal.ElementTypeId; }
        }

        /// <summary>
        /// The name of the element type.
        /// </summary>
        public string Name
        {
            get { return InfoInternal.ElementTypeName; }
        }

        /// <summary>
        /// Returns the text representation of the current instance.
        /// </summary>
        /// <returns>Returns the text representation of the current instance.</returns>
        public override string ToString()
        {
            return Name;
        }
    }
}
