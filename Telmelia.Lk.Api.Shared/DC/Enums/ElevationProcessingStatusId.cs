namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;

	/// <summary>
	/// Provides a list of possible elevation processing status which can be used in conjunction with the <see cref="DCElevation.ProcessingStatusId"/> property.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownElevationProcessingStatus instead."), ]
	public enum ElevationProcessingStatusId
	{
		/// <summary>
		/// Unknown status. This is likely be a result of errors.
		/// </summary>
		Unknown				=0,
		/// <summary>
		/// Elevation is currently a calculation.
		/// </summary>
		Calculation			=1,
		/// <summary>
		/// Elevation is part of an offer.
		/// </summary>
		Offer				=2,
		/// <summary>
		/// Elevation is in planing processing state.
		/// </summary>
		Planing				=3,
		/// <summary>
		/// Elevation is part of an order.
		/// </summary>
		Order				=4,
		/// <summary>
		/// Elevation is in fabrication processing state.
		/// </summary>
		Fabrication			=5,
		/// <summary>
		/// Elevation has reached a 'frozen' state until it is thawed.
		/// </summary>
		Frozen				=6
	}
}
