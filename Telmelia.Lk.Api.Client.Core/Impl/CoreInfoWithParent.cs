/*
 * A base for info objects that also link to a parent info, which, unlike Data, is not checked for
 * null.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal abstract class CoreInfoWithParent<TData, TParent>
    : CoreInfo<TData>, ICoreInfoWithParent<TParent>
    where TData : ICoreInfoData
    where TParent : ICoreInfo
{
    /// <summary>
    /// The internal setter lets code in this assembly attach the info to a different parent after
    /// it is built.
    /// </summary>
    public TParent ParentInfo { get; internal set; }

    ICoreInfo ICoreInfoWithParent.ParentInfo => ParentInfo;

    protected CoreInfoWithParent(TData data, TParent parent)
      : base(data)
    {
      ParentInfo = parent;
    }
}
