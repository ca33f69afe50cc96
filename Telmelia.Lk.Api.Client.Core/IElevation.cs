/*
 * An elevation within a phase. It owns elevation instances as children and has its own documents.
 * From parameter dictionaries it produces thumbnails, drawings with a bounding box, Gdz and 3D
 * streams, and information streams, and it also returns a parts list. It hands out the element
 * pricelist configurator, accepts machinings, and reports prices, quotation texts, comments, edit
 * modes and the history of its info. Each operation has its own Can method.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	using Telmelia.Lk.Api.Shared;

	public interface IElevation : ICoreObjectWithParent<IPhase>, ICoreObjectWithInfo<IElevationInfo>, ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>, ICoreObjectWithDocuments, ICoreObjectWithSynchronizations {
		/// <summary>
		/// Instances are created in bulk from a count, and the call returns the infos of the new
		/// instances as a list; deletion likewise takes a sequence of instance infos.
		/// </summary>
		IOperationInfo CanCreateChildren(int amount);
		ICoreInfoListResult<IElevationInstanceInfo> CreateChildren(int amount);
		IOperationInfo CanDeleteChildren(IEnumerable<IElevationInstanceInfo> elevationInstanceInfos);
		IResult DeleteChildren(IEnumerable<IElevationInstanceInfo> children);
		IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters);
		IStreamResult GetThumbnail(IDictionary<string, object> parameters);
		IOperationInfo CanGetDrawing(IDictionary<string, object> parameters);
		/// <summary>
		/// Unlike the other outputs, a drawing comes back as an IDrawingResult, so the bounding box
		/// travels with the stream.
		/// </summary>
		IDrawingResult GetDrawing(IDictionary<string, object> parameters);
		IOperationInfo CanGetGdz(IDictionary<string, object> parameters);
		IStreamResult GetGdz(IDictionary<string, object> parameters);
		IOperationInfo CanGet3D(IDictionary<string, object> parameters);
		IStreamResult Get3D(IDictionary<string, object> parameters);
		IOperationInfo CanGetPartsList();
		IStreamResult GetPartsList();
		IOperationInfo CanGetEditModes();
		IElevationEditModesResult GetEditModes();

		[Obsolete("This method is obsolete. Please use CanGetElementPricelistConfigurator(IDictionary<string, object>) instead.")]
		IOperationInfo CanGetElementPricelistConfigurator();
		IOperationInfo CanGetElementPricelistConfigurator(IDictionary<string, object> parameters);

		[Obsolete("This method is obsolete. Please use GetElementPricelistConfigurator(IDictionary<string, object>) instead.")]
		ICoreObjectResult<IElementPricelistConfigurator> GetElementPricelistConfigurator(bool multiPageSupported);
		/// <summary>
		/// The configurator declares IElevation as its parent type.
		/// </summary>
		ICoreObjectResult<IElementPricelistConfigurator> GetElementPricelistConfigurator(IDictionary<string, object> parameters);

		[Obsolete("This method is obsolete. Please use CanSetMachinings(Stream machiningsContent, Stream boundsContent) instead.")]
		IOperationInfo CanSetMachinings();
		[Obsolete("This method is obsolete. Please use SetMachinings(Stream machiningsContent, Stream boundsContent) instead.")]
		ICoreInfoResult<IElevationInfo> SetMachinings(Stream stream);

		IOperationInfo CanSetMachinings(Stream machiningsContent, Stream transformationContent);
		/// <summary>
		/// Machinings are set from two streams, one holding the machinings and one holding
		/// transformation data, and the call returns an elevation info.
		/// </summary>
		ICoreInfoResult<IElevationInfo> SetMachinings(Stream machiningsContent, Stream transformationContent);

		IOperationInfo CanGetQuotationPrice();
		IStringResult GetQuotationPrice();

		IOperationInfo CanGetInformation(IDictionary<string, object> parameters);
		IStreamResult GetInformation(IDictionary<string, object> parameters);

		IOperationInfo CanGetInfoHistory();
		/// <summary>
		/// The history is returned as a list of IElevationInfo, the same type this object carries
		/// as its info.
		/// </summary>
		ICoreInfoListResult<IElevationInfo> GetInfoHistory();
		IOperationInfo CanGetQuotationTexts();
		IQuotationTextsResult GetQuotationTexts();

		IOperationInfo CanGetComments();
		IElevationCommentsResult GetComments();
		IOperationInfo CanGetCalculationPrice();
		IStringResult GetCalculationPrice();
	}
}
