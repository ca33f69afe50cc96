using System;

namespace Telmelia.Lk.Api.Client.Core
{
	public interface IBaseProjectInfo : ICoreInfoWithParent<IProjectCenterInfo>, ICoreInfoWithGuid
	{
		/// <summary>
		/// Gets the name of the entity.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the path of the entity.
		/// </summary>
		string Path { get; }

		/// <summary>
		/// Gets the person in charge.
		/// </summary>
		string PersonInCharge { get; }

		/// <summary>
		/// Gets the created date time.
		/// </summary>
		DateTime CreatedDateTime { get; }

		/// <summary>
		/// Gets the last changed date time.
		/// </summary>
		DateTime LastChangedDateTime { get; }

		/// <summary>
		/// Paired members: each Is method reports whether the matching As method applies to this
		/// info.
		/// </summary>
		bool IsProjectInfo();
		IProjectInfo AsProjectInfo();
		bool IsFabricationLotInfo();
		IFabricationLotInfo AsFabricationLotInfo();
	}
}
