/*
 * Drives the element pricelist configuration of an elevation, the object returned by
 * IElevation.GetElementPricelistConfigurator. The visual tree is fetched, stepped through with
 * next and previous, and edited by sender id and value. GetCurrentStep reports the current
 * position, and Save stores the configuration. Most long operations have a synchronous form and a
 * Begin/End pair: Begin returns an ISynchronizedOperationResult, and the matching End takes an
 * ISynchronizedOperation and returns the typed result. Every operation has its own Can check that
 * returns an IOperationInfo.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IElementPricelistConfigurator : ICoreObjectWithParent<IElevation>, ICoreObjectWithSynchronizations {
		IOperationInfo CanGetVisualTree();
		[Obsolete("This method is obsolete. Please use BeginGetVisualTree and EndGetVisualTree(ISynchronizedOperation) instead.")]
		IStreamResult GetVisualTree();
		IOperationInfo CanBeginGetVisualTree();
		/// <summary>
		/// Begin only starts the fetch; the tree stream comes from EndGetVisualTree, called with
		/// the synchronized operation.
		/// </summary>
		ISynchronizedOperationResult BeginGetVisualTree();
		IOperationInfo CanEndGetVisualTree(ISynchronizedOperation synchronizedOperation);
		IStreamResult EndGetVisualTree(ISynchronizedOperation synchronizedOperation);
		/// <summary>
		/// Stepping forward returns a status code plus hints, warnings and errors through
		/// IMessagesResult, whereas stepping back returns only a status code.
		/// </summary>
		IOperationInfo CanNextVisualTree();
		[Obsolete("This method is obsolete. Please use BeginNextVisualTree and EndNextVisualTree(ISynchronizedOperation) instead.")]
		INextVisualTreeResult NextVisualTree();
		IOperationInfo CanBeginNextVisualTree();
		ISynchronizedOperationResult BeginNextVisualTree();
		IOperationInfo CanEndNextVisualTree(ISynchronizedOperation synchronizedOperation);
		INextVisualTreeResult EndNextVisualTree(ISynchronizedOperation synchronizedOperation);
		IOperationInfo CanPreviousVisualTree();
		[Obsolete("This method is obsolete. Please use BeginPreviousVisualTree and EndPreviousVisualTree(ISynchronizedOperation) instead.")]
		IPreviousVisualTreeResult PreviousVisualTree();
		IOperationInfo CanBeginPreviousVisualTree();
		ISynchronizedOperationResult BeginPreviousVisualTree();
		IOperationInfo CanEndPreviousVisualTree(ISynchronizedOperation synchronizedOperation);
		IPreviousVisualTreeResult EndPreviousVisualTree(ISynchronizedOperation synchronizedOperation);
		/// <summary>
		/// The edited element is named by sender id; the call returns a stream result and passes
		/// warning text back through the out parameter, not inside the result.
		/// </summary>
		IOperationInfo CanUpdateVisualTree(string senderId, string value);
		IStreamResult UpdateVisualTree(string senderId, string value, out string warning);
		IOperationInfo CanSave();
		IResult Save();
		IOperationInfo CanBeginSave();
		ISynchronizedOperationResult BeginSave();
		IOperationInfo CanEndSave(ISynchronizedOperation synchronizedOperation);
		IResult EndSave(ISynchronizedOperation synchronizedOperation);
		IOperationInfo CanGetCurrentStep();
		IIntResult GetCurrentStep();
		IOperationInfo CanGetPrices();
		/// <summary>
		/// Prices come back as a list of price entries, together with hints, warnings and errors.
		/// </summary>
		IElementPricelistConfiguratorPricesResult GetPrices();
		IOperationInfo CanGetPreviewImage(string previewIdentifier);
		IStreamResult GetPreviewImage(string previewIdentifier);
		IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters);
		/// <summary>
		/// Thumbnail and Gdz output take their parameter dictionary in the synchronous call or in
		/// Begin, while the End call takes only the operation.
		/// </summary>
		IElementPricelistConfiguratorThumbnailResult GetThumbnail(IDictionary<string, object> parameters);
		IOperationInfo CanBeginGetThumbnail(IDictionary<string, object> parameters);
		ISynchronizedOperationResult BeginGetThumbnail(IDictionary<string, object> parameters);
		IOperationInfo CanEndGetThumbnail(ISynchronizedOperation synchronizedOperation);
		IElementPricelistConfiguratorThumbnailResult EndGetThumbnail(ISynchronizedOperation synchronizedOperation);
		IOperationInfo CanGetGdz(IDictionary<string, object> parameters);
		IElementPricelistConfiguratorGdzResult GetGdz(IDictionary<string, object> parameters);
		IOperationInfo CanBeginGetGdz(IDictionary<string, object> parameters);
		ISynchronizedOperationResult BeginGetGdz(IDictionary<string, object> parameters);
		IOperationInfo CanEndGetGdz(ISynchronizedOperation synchronizedOperation);
		IElementPricelistConfiguratorGdzResult EndGetGdz(ISynchronizedOperation synchronizedOperation);
		IOperationInfo CanBeginGetPrices();
		ISynchronizedOperationResult BeginGetPrices();
		IOperationInfo CanEndGetPrices(ISynchronizedOperation synchronizedOperation);
		IElementPricelistConfiguratorPricesResult EndGetPrices(ISynchronizedOperation synchronizedOperation);
	}
}
