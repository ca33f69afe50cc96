/*
 * Base for info objects that hold a required CoreInfoInternal record and an optional typed parent
 * core object. The parent is exposed both typed and, through the explicitly implemented interface,
 * as a plain ICoreObject.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Interfaces;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
	public abstract class CoreInfo<TParent> : ICoreInfoWithParent<TParent>
		where TParent : ICoreObject
	{
		protected CoreInfoInternal InfoInternal { get; }

		CoreObjectType ICoreInfoWithInternal.CoreObjectType
		{
			get { return InfoInternal.CoreObjectType; }
		}

		public TParent Parent { get; }

		ICoreObject ICoreInfo.Parent
		{
			get { return Parent; }
		}

		/// <summary>
		/// This overload leaves Parent at its default value.
		/// </summary>
		protected CoreInfo(CoreInfoInternal infoInternal)
		{
			if (infoInternal == null) throw new ArgumentNullException(nameof(infoInternal));
			InfoInternal = infoInternal;
		}

		protected CoreInfo(CoreInfoInternal infoInternal, TParent parent)
			: this(infoInternal)
		{
			if (parent == null) throw new ArgumentNullException(nameof(parent));
			Parent = parent;
		}

		#region Public Methods
		/// <summary>
		/// Returns the Guid only when the concrete subclass also implements ICoreInfoWithGuid.
		/// Otherwise it returns Guid.Empty, so a missing Guid looks the same as an empty one.
		/// </summary>
		public Guid TryGetGuid()
		{
			var info = this as ICoreInfoWithGuid;
			return info?.Guid ?? Guid.Empty;
		}
		#endregion
	}
}
