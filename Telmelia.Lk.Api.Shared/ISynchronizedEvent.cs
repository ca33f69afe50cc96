using System;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// This interface is derived from the more general interface <see cref="ISynchronization"/>
	/// and contains additional properties which can be received exclusively 
	/// </summary>
	public interface ISynchronizedEvent : ISynchronization
	{
		/// <summary>
		/// The action indicates what exactly happened on the specified object, e.g. that a child was added, removed or modified,
		/// or that a property of the object was changed.
		/// </summary>
		int Action { get; }

		/// <summary>
		/// The action key as string.
		/// </summary>
		string ActionKey { get; }

		/// <summary>
		/// Global object type. This type describes the objects in DXF programms as ornaments, layer, layout...
		/// </summary>
		int Object { get; }

		/// <summary>
		/// Unique ID of object which is concerned by the operation or event
		/// </summary>
		Guid ObjectGuid { get; }

		/// <summary>
		/// Path and name of object including its current assembly list, project and element.
		/// </summary>
		string ObjectPath { get; }
	}
}
