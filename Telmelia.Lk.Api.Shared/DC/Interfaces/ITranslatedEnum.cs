namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	/// <summary>
	/// Describes an enum with name and id but not the enum type itself.
	/// </summary>
	public interface ITranslatedEnum : IInvariantString
	{
		/// <summary>
		/// Gets the value of the enum. According to the enum type, int, byte or else.
		/// </summary>
		object Id { get; }
		/// <summary>
		/// Gets the name as stored on the assembly. 
		/// </summary>
		string Name { get; }
	}

	/// <summary>
	/// Describes an enum with name and id including the enum type.
	/// </summary>
	/// <typeparam name="T">Type of the enum.</typeparam>
	public interface ITranslatedEnum<out T> : ITranslatedEnum
    {
        /// <summary>
        /// Gets the value of the enum. According to the enum type, int, byte or else.
        /// </summary>
        new T Id { get; }
	}
}
