/*
 * Generic base for info snapshots. Each wraps a required data object and adds a ParentInfo link
 * and an internal link to the parent core object. The concrete type decides how the data maps to
 * properties and to a path.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    public abstract class CoreInfo<TData, TParentObject, TParent> : ICoreInfo<TParent>, ICoreInfoWithInternal
    where TData : ICoreInfoData
    where TParentObject : ICoreObject
    where TParent : ICoreInfo
    {
        protected TData Data { get; }

        ICoreInfo ICoreInfo.ParentInfo => ParentInfo;

        public TParent ParentInfo { get; internal set; }

        /// <summary>
        /// Internal and settable, so containers can attach themselves after construction. This
        /// field can stay unset when an info is built without a container.
        /// </summary>
        internal TParentObject Parent { get; set; }

        public abstract ICoreObjectPath AsCoreObjectPath();

        /// <summary>
        /// The object type is read from the data and exposed only through the internal interface.
        /// </summary>
        CoreObjectType ICoreInfoWithInternal.CoreObjectType => Data.CoreObjectType;

        #region Constructor

        protected CoreInfo(TData data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            Data = data;
        }

        protected CoreInfo(TData data, TParent parent)
            : this(data)
        {
            ParentInfo = parent;
        }

        #endregion Constructor
    }
}
