using Telmelia.Lk.Api.Shared;

#nullable enable
namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Adds only Value on top of OperationInfo.
	/// </summary>
	internal class DisposeOperationInfo : OperationInfo, IDisposeOperationInfo
	{
		/// <summary>
		/// Value has no state of its own; it always reports the inherited CanExecute result.
		/// </summary>
		public bool Value => CanExecute;

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="DisposeOperationInfo"/>.
		/// </summary>
		/// <param name="operationCode">Код состояния операции для освобождения ресурсов.</param>
		/// <param name="restrictions">Список ограничений операции.</param>
		public DisposeOperationInfo(OperationCode operationCode, IList<IRestriction>? restrictions)
			: base(operationCode, restrictions)
		{
		}
	}
}
