using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Extends <see cref="ICoreObjectWithInfo"/> with the abilities of a container which holds children objects of some type with their own infos.
    /// </summary>
    /// <typeparam name="TChild">The type of the child objects.</typeparam>
    /// <typeparam name="TChildInfo">The type of the info objects representing the child objects.</typeparam>
    public interface ICoreObjectWithChildren<TChild, TChildInfo> : ICoreObjectWithChildren
        where TChild : ICoreObject
        where TChildInfo : ICoreInfo
    {
        /// <summary>
        /// Contains the list of child infos which represents and can be used to safely create their child objects.
        /// </summary>
        IList<TChildInfo> ChildrenInfos { get; }

        /// <summary>
        /// Refreshes information about particular child component.
        /// </summary>
        TChildInfo RefreshChild(TChildInfo childInfo);

        /// <summary>
        /// Gets a reference to child object encapsulated by the given info object.
        /// </summary>
        /// <param name="childInfo">An info object representing the child object to get.</param>
        /// <returns>An instance of child object represented by the provided info object.</returns>
        TChild GetChild(TChildInfo childInfo);

        /// <summary>
        /// Gets a list of child objects derived from the given list of infos.
        /// </summary>
        /// <param name="childrenInfos">A list of child infos which represents the child objects to get.</param>
        /// <returns>Returns a list of child objects.</returns>
        IList<TChild> GetChildren(IEnumerable<TChildInfo> childrenInfos);

        /// <summary>
        /// Indicates whether a child can be created.
        /// </summary>
        /// <returns>Returns true if a child can be created.</returns>
        OperationInfo CanCreateChild();

        /// <summary>
        /// Indicates whether a child can be created.
        /// </summary>
        /// <returns>Returns true if a child can be created.</returns>
        OperationInfo CanCreateChild(Dictionary<string, object> parameters);

        /// <summary>
        /// Creates a new child and if successful returns a reference to the child info. If child cannot be created, an exception is thrown.
        /// </summary>
        /// <exception cref="LkException"/>
        TChildInfo CreateChild();

        /// <summary>
        /// Creates a new child and if successful returns a reference to the child info. If child cannot be created, an exception is thrown.
        /// </summary>
        /// <exception cref="LkException"/>
        TChildInfo CreateChild(Dictionary<string, object> parameters);

        /// <summary>
        /// Indicates whether a child can be deleted.
        /// </summary>
        /// <returns>Returns true if a child can be deleted.</returns>
        OperationInfo CanDeleteChild(TChildInfo childInfo);

        /// <summary>
        /// Deletes a child. If child cannot be deleted, an exception is thrown.
        /// </summary>
        /// <exception cref="LkException"/>
        void DeleteChild(TChildInfo childInfo, bool forceDelete = false);

        /// <summary>
        /// Indicates whether the current object can be moved from a particular object.
        /// </summary>
        /// <param name="coreInfo">Core info.</param>
        /// <param name="deepCheck">Indicates whether a deep check should be performed.</param>
        /// <returns>True if the object can be move, otherwise false.</returns>
        OperationInfo CanMoveFrom(ICoreInfo coreInfo, bool deepCheck = true);

        /// <summary>
        /// Moves another object under this object.
        /// </summary>
        /// <param name="coreInfo">Core info.</param>
        TChildInfo MoveFrom(ICoreInfo coreInfo);

        /// <summary>
        /// Indicates whether the current object can be copied from another object.
        /// </summary>
        /// <param name="coreInfo">Core info.</param>
        /// <param name="deepCheck">Indicates whether a deep check should be performed.</param>
        OperationInfo CanCopyFrom(ICoreInfo coreInfo, bool deepCheck = true);

        /// <summary>
        /// Copies another object under this object.
        /// </summary>
        /// <param name="coreInfo">Core info.</param>
        TChildInfo CopyFrom(ICoreInfo coreInfo);

        /// <summary>
        /// Gets infos of all child objects that are still alive.
        /// </summary>
        /// <returns>Child infos, whose Deleted property contains false.</returns>
        IList<TChildInfo> GetLivingChildrenInfos();

    }
}
