/*
 * Enum-like values with an id, a name and an invariant string form; the generic variant uses new
 * to give Id a specific type.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface ITranslatedEnum : IInvariantString
	{
		object Id { get; }

		string Name { get; }
	}

	public interface IInvariantString
	{
		string ToInvariantString();
	}

	public interface ITranslatedEnum<out T> : ITranslatedEnum
	{
		new T Id { get; }
	}
}
