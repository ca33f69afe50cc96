using System;
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	///SourceInfo(CX) component of core object's identification
	/// </summary>
	[DataContract]
	public class SourceInfo
	{
		/// <summary>
		///Path to a CAD project that owns object with Guid(Required)
		/// </summary>
		[DataMember]
		public string Path { get; set; } = string.Empty;

	    /// <summary>
	    ///Guid of object's CAD project (Required)
	    /// </summary>
	    [DataMember]
        public Guid ProjectGuid { get; set; } = Guid.Empty;

        /// <summary>
        /// Independent of PhaseGuid: assigning PhaseGuid does not update this flag. An unset
        /// PhaseGuid and one explicitly set to Guid.Empty look the same, so only this flag tells
        /// them apart.
        /// </summary>
        [DataMember]
        public bool IsPhaseGuidSet { get; set; }

        /// <summary>
        ///Guid of object's CAD phase (optional)
        /// </summary>
        [DataMember]
		public Guid PhaseGuid { get; set; } = Guid.Empty;

		/// <summary>
		///Guid of object's elevation (optional)
		/// </summary>
		[DataMember]
		public Guid ElevationGuid { get; set; } = Guid.Empty;

		/// <summary>
		///Guid of insertion that includes elevation instance with Guid (optional)
		/// </summary>
		[DataMember]
		public Guid InsertionGuid { get; set; } = Guid.Empty;

        /// <summary>
        ///Guid of elevation instance (optional)
        /// </summary>
        [DataMember]
        public Guid ElevationInstanceGuid { get; set; } = Guid.Empty;
	}
}
