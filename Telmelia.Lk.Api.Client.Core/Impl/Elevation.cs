/*
 * Acts as the client-side proxy for one elevation under a phase. Each operation builds a request
 * carrying this object's server-side Id and sends it through CallService or
 * CallServiceWithMessage. The reply's operation code, restrictions or payload are then wrapped in
 * a result object. Most operations come as a Can… check that only asks the server and changes
 * nothing locally, paired with the action itself. Actions that change server state (edit, create,
 * delete, set machinings) follow up with Refresh and, where the child set may change,
 * RefreshChildren, so the cached Info and ChildrenInfos match the server afterwards. Child
 * instance proxies come from CreateNewInstance, which registers them as children, and the document
 * container's manager is released in Dispose.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Telmelia.Lk.Api.Client.Core.Impl;

/// <summary>
/// The generic arguments fix the parent as IPhase and the children as IElevationInstance, so
/// ChildrenInfos, GetChild and the child factory all work with elevation-instance infos.
/// </summary>
internal class Elevation : CoreObjectFullyQualified<
        IPhase,
        IElevationInfo,
        IElevationInstance,
        IElevationInstanceInfo>,
    IElevation,
    ICoreObjectWithDocuments,
    ICoreObjectWithSynchronizations
{
    /// <summary>
    /// Sentinel CategoryId sent by both CanGetEditModes and GetEditModes; neither method accepts a
    /// category, so every edit-mode query uses this value.
    /// </summary>
    private const int _returnAllEditModes = -1;

    /// <summary>
    /// Created in the constructor with CreateDocumentContainer as its factory and disposed only
    /// from Dispose(true); DocumentContainer asks it on every read instead of holding its own
    /// reference.
    /// </summary>
    protected readonly DocumentContainerLifetimeManager DocumentContainerLifetimeManager;
    public IDocumentContainer DocumentContainer => DocumentContainerLifetimeManager.GetCoreObject();
    public ISynchronizationContainer SynchronizationContainer { get; }

    protected internal Elevation(
        IServiceFactory<IApiService> serviceFactory,
        Guid coreObjectId,
        IPhase phase,
        IElevationInfo elevationInfo) : base(serviceFactory, coreObjectId, phase, elevationInfo, true)
    {
        // Passing the virtual CreateDocumentContainer as a delegate lets a subclass supply its own
        // container type; this elevation is handed to the manager together with the factory.
        DocumentContainerLifetimeManager = new DocumentContainerLifetimeManager(
            serviceFactory,
            this,
            CreateDocumentContainer);
        // The synchronization container is bound to this elevation for its whole life; unlike the
        // document container manager it is not disposed in Dispose.
        SynchronizationContainer = new SynchronizationContainer(this);
    }

    #region ICoreObject implementations

    /// <summary>
    /// Asks the server to open the instance by its Guid and wraps the returned NewCoreObjectId in a
    /// local proxy. The proxy is created and registered as a child whatever OperationCode the
    /// server reports, and the caller's info object is reused rather than reloaded.
    /// </summary>
    public override ICoreObjectResult<IElevationInstance> GetChild(IElevationInstanceInfo elevationInstanceInfo)
    {
        var response = CallService(x => x.GetElevationInstance(new GetElevationInstanceRequest()
        {
            CoreObjectId = Id,
            ElevationInstanceGuid = elevationInstanceInfo.Guid
        }));

        var newInstance = CreateNewInstance(response.NewCoreObjectId, elevationInstanceInfo);

        return new CoreObjectResult<IElevationInstance>(response.OperationCode, newInstance);
    }

    /// <summary>
    /// A null or empty list means all children: the request then carries no paths, and only in that
    /// case are the cached ChildrenInfos replaced with the infos built from the response. For
    /// example, GetChildren() on an elevation with instances A and B returns two results and sets
    /// ChildrenInfos to [A, B], while GetChildren([A]) returns one result and leaves the cache as
    /// it was.
    /// </summary>
    public override ICoreObjectListResult<IElevationInstance> GetChildren(IEnumerable<IElevationInstanceInfo> childrenInfos = null)
    {
        childrenInfos ??= [];
        var childPaths = childrenInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

        var response = CallService(x => x.ElevationGetChildren(new ElevationGetChildrenRequest()
        {
            CoreObjectId = Id,
            ChildPaths = childPaths
        }));

        var newInstances = new List<IElevationInstance>();
        var infosToUpdate = new List<IElevationInstanceInfo>();
        foreach (var pair in response.CoreObjectIdCoreInfoDataPairs)
        {
            // The server data is cast to ElevationInstanceInfoData, so a pair carrying any other
            // data type throws InvalidCastException; the elevation's current Info is attached as
            // parent info.
            var newInfo = new ElevationInstanceInfo((ElevationInstanceInfoData)pair.CoreInfoData, Info);
            infosToUpdate.Add(newInfo);

            var newObject = CreateNewInstance(pair.CoreObjectId, newInfo);

            newInstances.Add(newObject);
        }

        if (childPaths.Count == 0)
        {
            ChildrenInfos = infosToUpdate;
        }
        // Every item result carries the same top-level OperationCode as the list result, because
        // the server answers the batch with one code.
        var results = newInstances.Select(x => new CoreObjectResult<IElevationInstance>(response.OperationCode, x)).ToList();
        return new CoreObjectListResult<IElevationInstance>(response.OperationCode, results);
    }

    /// <summary>
    /// Only queries the server by instance Guid; nothing is created or cached.
    /// </summary>
    public override IOperationInfo CanGetChild(IElevationInstanceInfo elevationInstanceInfo)
    {
        var response = CallService(x => x.ElevationCanGetChild(new ElevationCanGetChildRequest()
        {
            CoreObjectId = Id,
            UseUi = false,
            ElevationInstanceGuid = elevationInstanceInfo.Guid
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// The interface forms call the protected overloads, which subclasses can also reach directly.
    /// </summary>
    IOperationInfo IElevation.CanGetEditModes() => CanGetEditModes(false);

    protected IOperationInfo CanGetEditModes(bool useUi)
    {
        var response = CallService(x => x.ElevationCanGetEditModes(new ElevationCanGetEditModesRequest()
        {
            CategoryId = _returnAllEditModes,
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    IElevationEditModesResult IElevation.GetEditModes() => GetEditModes(false);

    protected IElevationEditModesResult GetEditModes(bool useUi)
    {
        var response = CallService(x => x.ElevationGetEditModes(new ElevationGetEditModesRequest()
        {
            CategoryId = _returnAllEditModes,
            CoreObjectId = Id,
            UseUi = false
        }));
        // The edit modes come back as one set for all categories because of the sentinel
        // CategoryId above.
        return new ElevationEditModesResult(response.OperationCode, response.ElevationEditModes);
    }

    /// <summary>
    /// Checks the same key/value pair Edit would apply, without changing anything; the verbose flag
    /// of the overload is sent as UseUi.
    /// </summary>
    public override IOperationInfo CanEdit(string key, object value) => CanEdit(key, value, false);

    protected IOperationInfo CanEdit(string key, object value, bool verbose)
    {
        var response = CallService(x => x.ElevationCanEdit(new ElevationCanEditRequest()
        {
            Key = key,
            Value = value,
            CoreObjectId = Id,
            UseUi = verbose
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public override ICoreInfoResult<IElevationInfo> Edit(string key, object value)
    {
        return Edit(key, value, false);
    }

    /// <summary>
    /// On any code other than Success, the unchanged cached Info is returned with that code and
    /// nothing is refreshed. On Success, ELEVATION_AMOUNT is the only key after which the child
    /// infos are reloaded first. The result then comes from Refresh, so the returned info reflects
    /// the server after the edit.
    /// </summary>
    protected ICoreInfoResult<IElevationInfo> Edit(string key, object value, bool verbose)
    {
        var response = CallService(x => x.ElevationEdit(new ElevationEditRequest()
        {
            Key = key,
            Value = value,
            CoreObjectId = Id,
            UseUi = verbose
        }));

        if (response.OperationCode != OperationCode.Success)
        {
            return new CoreInfoResult<IElevationInfo>(response.OperationCode, Info);
        }
        if (key == "ELEVATION_AMOUNT")
        {
            RefreshChildren();
        }
        return Refresh();
    }

    #endregion

    #region IBaseCoreObjects implementations

    public override IOperationInfo CanCreateChild() => CanCreateChild(false);

    /// <summary>
    /// Asks about a single child (Amount 1), the same count CreateChild creates.
    /// </summary>
    protected IOperationInfo CanCreateChild(bool verbose)
    {
        var response = CallService(x => x.ElevationCanCreateChild(new ElevationCanCreateChildRequest()
        {
            CoreObjectId = Id,
            UseUi = verbose,
            Amount = 1
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Creation goes through the batch path with an amount of 1. The code is Yes when a new info
    /// was found among the refreshed children and No otherwise, independent of the server's own
    /// OperationCode.
    /// </summary>
    public override ICoreInfoResult<IElevationInstanceInfo> CreateChild()
    {
        var newInfo = CreateChildrenInternal(1, false).CoreInfos.FirstOrDefault();
        return new CoreInfoResult<IElevationInstanceInfo>(newInfo != null ? OperationCode.Yes : OperationCode.No, newInfo);
    }
    
    /// <summary>
    /// Batch check for amount new instances; the amount is passed on as given, so zero or negative
    /// values are left to the server to judge.
    /// </summary>
    public IOperationInfo CanCreateChildren(int amount)
    {
        var response = CallService(x => x.ElevationCanCreateChildren(new ElevationCanCreateChildrenRequest()
        {
            CoreObjectId = Id,
            UseUi = false,
            Amount = amount
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public ICoreInfoListResult<IElevationInstanceInfo> CreateChildren(int amount) => CreateChildrenInternal(amount, false);

    /// <summary>
    /// Guids are collected first so the request carries a plain list; a null children sequence
    /// makes Select throw ArgumentNullException before any call.
    /// </summary>
    public IOperationInfo CanDeleteChildren(IEnumerable<IElevationInstanceInfo> children)
    {
        var childrenGuids = children.Select(x => x.Guid).ToList();
        var response = CallService(x => x.ElevationCanDeleteChildren(new ElevationCanDeleteChildrenRequest()
        {
            Children = childrenGuids,
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Deletion reports the refresh outcome rather than the server's delete code; see
    /// DeleteChildrenInternal.
    /// </summary>
    public IResult DeleteChildren(IEnumerable<IElevationInstanceInfo> children) => DeleteChildrenInternal(children);

    /// <summary>
    /// The public single-child forms pass verbose false to the protected overloads further down.
    /// </summary>
    public override IOperationInfo CanDeleteChild(IElevationInstanceInfo childInfo) => CanDeleteChild(childInfo, false);

    public override IResult DeleteChild(IElevationInstanceInfo childInfo) => DeleteChild(childInfo, false);

    #endregion

    #region IMachinablesThumbnailProvider implementations

    /// <summary>
    /// A null dictionary is replaced by a new empty one, so the server always receives a parameter
    /// set.
    /// </summary>
    public IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationCanGetThumbnail(new ElevationCanGetThumbnailRequest()
        {
            Parameters = parameters != null ? new(parameters) : new(),
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Uses the message channel: the request is serialized as a MessageRequest, the answer's Header
    /// holds the OperationCode, and the body is exposed through a MessageStream built over the
    /// whole response.
    /// </summary>
    public IStreamResult GetThumbnail(IDictionary<string, object> parameters)
    {
        var response = CallServiceWithMessage(x => x.ElevationGetThumbnail(
            new MessageRequest<ElevationGetThumbnailRequest>()
            {
                Header = new ElevationGetThumbnailRequest()
                {
                    Parameters = parameters != null ? new(parameters) : new(),
                    CoreObjectId = Id,
                    UseUi = false
                }
            }
            .Serialize()));
        var stream = new MessageStream(response);
        return new StreamResult(response.Header.OperationCode, stream);
    }

    #endregion

    #region IDrawingsProvider implementations

    /// <summary>
    /// Unlike the thumbnail calls, drawing parameters pass through
    /// ConvertInterfacedParametersToConcreteType, so nested lists of dictionaries reach the request
    /// as concrete types.
    /// </summary>
    public IOperationInfo CanGetDrawing(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationCanGetDrawing(new ElevationCanGetDrawingRequest()
        {
            Parameters = parameters != null ? ConvertInterfacedParametersToConcreteType(parameters) : new(),
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Same conversion as CanGetDrawing, so the check and the drawing see the same parameter
    /// shapes.
    /// </summary>
    public IDrawingResult GetDrawing(IDictionary<string, object> parameters)
    {
        var response = CallServiceWithMessage(x => x.ElevationGetDrawing(
            new MessageRequest<ElevationGetDrawingRequest>()
            {
                Header = new ElevationGetDrawingRequest()
                {
                    Parameters = parameters != null ? ConvertInterfacedParametersToConcreteType(parameters) : new(),
                    CoreObjectId = Id,
                    UseUi = false
                }
            }
            .Serialize()));
        // Header.Values is read before the MessageStream is created and is returned alongside the
        // stream in the DrawingResult.
        var values = response.Header.Values;
        var stream = new MessageStream(response);
        return new DrawingResult(response.Header.OperationCode, stream, values);
    }

    /// <summary>
    /// Во избежание проблем с обработкой Json обратно в Parameterized.<br/>
    /// <br/>
    /// Переделываем IList<IDictionary> в List<Dictionary> для того,<br/>
    /// чтобы сериализуемый код при обработке десериализовался<br/>
    /// именно в перечисления Dictionary, т.к. это обработчик для интерфейсных классов<br/>
    /// и дефолтная логика не решает проблему обработки вложенных объектов<br/>
    /// </summary>
    private static Dictionary<string, object> ConvertInterfacedParametersToConcreteType(IDictionary<string, object> parameters)
    {
        // Starts as a shallow copy of all entries, and only matched entries are replaced. Every
        // other value is kept as it is, including an already concrete List<Dictionary<string,
        // object>>, which does not match the IList<IDictionary> pattern because IList<T> is
        // invariant.
        var result = new Dictionary<string, object>(parameters);
        foreach (var item in parameters)
        {
            // Example: {A: IList of two IDictionary, B: 2} becomes {A: List of two new Dictionary
            // copies, B: 2}; each inner dictionary is copied one level deep only.
            if (item.Value is IList<IDictionary<string, object>> interfacedList)
            {
                var concreteList = new List<Dictionary<string, object>>(interfacedList.Count);
                foreach (var interfacedDictionary in interfacedList)
                {
                    concreteList.Add(new(interfacedDictionary));
                }
                // The value is replaced in result rather than in parameters, so the dictionary
                // being enumerated is never modified during the loop.
                result[item.Key] = concreteList;
            }
        }

        return result;
    }

    #endregion

    #region IGdzProvider implementations

    /// <summary>
    /// Specifying a format type. Available formats:
    /// “ACIS_SAT” Standard for saving 3D data
    /// “WAVEFRONT_OBJ” Standard for saving 3D data
    /// “PARASOLID_XT” Standard for saving 3D data
    /// “STEP” Standard for saving 3D data
    /// “IGES” Standard for saving 3D data
    /// If no format is stated, “WAVEFRONT_OBJ” will be selected by default.
    /// </summary>
    public IOperationInfo CanGetGdz(IDictionary<string, object> parameters)
    {
        // A missing FORMAT key is added to the very dictionary the caller passed in, so the
        // caller's dictionary contains FORMAT after the call; a null argument gets a fresh
        // dictionary instead.
        parameters ??= new Dictionary<string, object>();
        if (!parameters.ContainsKey("FORMAT"))
        {
            parameters.Add("FORMAT", "WAVEFRONT_OBJ");
        }
        var response = CallService(x => x.ElevationCanGetGdz(new ElevationCanGetGdzRequest()
        {
            Parameters = parameters != null ? new(parameters) : new(),
            UseUi = false,
            CoreObjectId = Id
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Applies the same FORMAT default as CanGetGdz so check and export agree, then returns the
    /// export through the message channel.
    /// </summary>
    public IStreamResult GetGdz(IDictionary<string, object> parameters)
    {
        parameters ??= new Dictionary<string, object>();
        if (!parameters.ContainsKey("FORMAT"))
        {
            parameters.Add("FORMAT", "WAVEFRONT_OBJ");
        }
        var response = CallServiceWithMessage(x => x.ElevationGetGdz(
            new MessageRequest<ElevationGetGdzRequest>()
            {
                Header = new ElevationGetGdzRequest()
                {
                    Parameters = parameters != null ? new(parameters) : new(),
                    UseUi = false,
                    CoreObjectId = Id
                }
            }
            .Serialize()));
        var stream = new MessageStream(response);
        return new StreamResult(response.Header.OperationCode, stream);
    }

    #endregion

    #region I3DProvider implementations

    public IOperationInfo CanGet3D(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationCanGet3D(new ElevationCanGet3DRequest()
        {
            Parameters = parameters != null ? new(parameters) : new(),
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Unlike the other stream getters, this uses plain CallService and returns the response's
    /// StreamData directly instead of a MessageStream over a message.
    /// </summary>
    public IStreamResult Get3D(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationGet3D(new ElevationGet3DRequest()
        {
            Parameters = parameters != null ? new(parameters) : new(),
            CoreObjectId = Id,
            UseUi = false
        }));
        var streamData = response.StreamData;
        return new StreamResult(response.OperationCode, streamData);
    }

    #endregion

    #region IPartsListProvider implementations

    public IOperationInfo CanGetPartsList()
    {
        var response = CallService(x => x.ElevationCanGetPartsList(new ElevationCanGetPartsListRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// The parts list comes through the message channel; the header carries the code and
    /// MessageStream exposes the body.
    /// </summary>
    public IStreamResult GetPartsList()
    {
        var response = CallServiceWithMessage(x => x.ElevationGetPartsList(
            new MessageRequest<ElevationGetPartsListRequest>()
            {
                Header = new ElevationGetPartsListRequest()
                {
                    CoreObjectId = Id,
                    UseUi = false
                }
            }
            .Serialize()));
        var stream = new MessageStream(response);
        return new StreamResult(response.Header.OperationCode, stream);
    }

    #endregion

    #region IElevation implementations

    /// <summary>
    /// Convenience form that builds a one-entry parameter set holding MULTIPAGE_SUPPORTED and
    /// delegates to the dictionary overload.
    /// </summary>
    public ICoreObjectResult<IElementPricelistConfigurator> GetElementPricelistConfigurator(bool multiPageSupported)
    {
        var parameters = new Dictionary<string, object>()
        {
            { "MULTIPAGE_SUPPORTED", multiPageSupported},
        };
        return GetElementPricelistConfigurator(parameters);
    }

    /// <summary>
    /// Возвращает новый объект - конфигуратор прайс-листа элемента<br/>
    /// Прайс-лист по прейскуранту можно получить в соответствии со следующим порядком действий:<br/>
    /// 1. Получить конфигуратор прайс-листа элемента.<br/>
    /// 2. Передать параметры настройки прайс-листа в конфигуратор.<br/>
    /// 3. Получить прайс-лист по прейскуранту.<br/>
    /// 4. Освободить объект конфигуратора прайс-листа элемента.<br/>
    /// </summary>
    public ICoreObjectResult<IElementPricelistConfigurator> GetElementPricelistConfigurator(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationGetElementPricelistConfiguratorByParams(new ElevationGetElementPricelistConfiguratorByParamsRequest()
        {
            CoreObjectId = Id,
            Parameters = parameters != null ? new(parameters) : new()
        }));

        // The configurator proxy is created from NewCoreObjectId whatever code the server returns;
        // unlike child instances, it is not passed to AddCoreObjectChild.
        var configurator = new ElementPricelistConfigurator(ServiceFactory, response.NewCoreObjectId, this);

        return new CoreObjectResult<IElementPricelistConfigurator>(response.OperationCode, configurator);
    }

    /// <summary>
    /// The parameterless check sends an empty parameter set, so it does not include the
    /// MULTIPAGE_SUPPORTED entry that the bool overload of the getter always sends.
    /// </summary>
    public IOperationInfo CanGetElementPricelistConfigurator() => CanGetElementPricelistConfigurator(new Dictionary<string, object>());
    public IOperationInfo CanGetElementPricelistConfigurator(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationCanGetElementPricelistConfiguratorByParams(new ElevationCanGetElementPricelistConfiguratorByParamsRequest()
        {
            CoreObjectId = Id,
            Parameters = parameters != null ? new(parameters) : new()
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    #endregion

    /// <summary>
    /// Finds the cached child by Guid through the base RefreshChild helper and reports Yes
    /// regardless of what the helper returns.
    /// </summary>
    public override ICoreInfoResult<IElevationInstanceInfo> RefreshChild(IElevationInstanceInfo childInfo)
    {
        var newInfo = RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
        return new CoreInfoResult<IElevationInstanceInfo>(OperationCode.Yes, newInfo);
    }

    /// <summary>
    /// Loads the full list of instance infos from the server, each tied to this elevation's current
    /// Info as parent.
    /// </summary>
    protected override IList<IElevationInstanceInfo> GetChildrenInfos()
    {
        var response = CallService(x => x.GetElevationInstanceInfos(
            new GetElevationInstanceInfosRequest(Id)));

        var results = new List<IElevationInstanceInfo>();
        foreach (var instanceInfo in response.Infos)
        {
            results.Add(new ElevationInstanceInfo(
                instanceInfo,
                Info));
        }
        return results;
    }

    /// <summary>
    /// Every child proxy created here is registered with AddCoreObjectChild; overriding this method
    /// is how a subclass substitutes its own instance type.
    /// </summary>
    protected virtual IElevationInstance CreateNewInstance(Guid coreObjectId, IElevationInstanceInfo elevationInstanceInfo)
    {
        var elevationInstance = new ElevationInstance(ServiceFactory, coreObjectId, this, elevationInstanceInfo);
        AddCoreObjectChild(elevationInstance);

        return elevationInstance;
    }

    /// <summary>
    /// Order matters: the server creates the instances, then Refresh and RefreshChildren reload
    /// this elevation and its child infos, and only then are the new infos picked from
    /// ChildrenInfos by the Guids in response.LkGuids. For example, with existing instance C and
    /// LkGuids [A, B], the refreshed cache [A, B, C] yields [A, B], in cache order. A Guid missing
    /// after the refresh is dropped, so the list can be shorter than amount.
    /// </summary>
    protected ICoreInfoListResult<IElevationInstanceInfo> CreateChildrenInternal(
        int amount,
        bool verbose,
        [CallerMemberName] string methodName = null)
    {
        // Guid.Empty and the public caller's name, captured through CallerMemberName, are handed
        // to CallService with the request.
        var response = CallService(x => x.ElevationCreateChildren(new ElevationCreateChildrenRequest()
        {
            Amount = amount,
            CoreObjectId = Id,
            UseUi = verbose
        }), Guid.Empty, methodName);
        Refresh();
        RefreshChildren();
        var newInfos = new List<IElevationInstanceInfo>();
        foreach (var info in ChildrenInfos)
        {
            if (response.LkGuids.Contains(info.Guid))
            {
                newInfos.Add(info);
            }
        }

        return new CoreInfoListResult<IElevationInstanceInfo>(response.OperationCode, newInfos);
    }

    /// <summary>
    /// The server's delete response is discarded. The outcome is the Refresh result when that
    /// reports No, and otherwise the RefreshChildren result.
    /// </summary>
    private IResult DeleteChildrenInternal(IEnumerable<IElevationInstanceInfo> children, [CallerMemberName] string methodName = null)
    {
        var childrenGuids = children.Select(x => x.Guid).ToList();
        CallService(x => x.ElevationDeleteChildren(new ElevationDeleteChildrenRequest()
        {
            Children = childrenGuids,
            CoreObjectId = Id,
            UseUi = false
        }), Guid.Empty, methodName);

        // The own info is refreshed before the children, and a No there stops the child reload.
        var refreshResult = Refresh();
        if (refreshResult.OperationCode == OperationCode.No)
        {
            return refreshResult;
        }
        return RefreshChildren();
    }

    protected IOperationInfo CanDeleteChild(IElevationInstanceInfo childInfo, bool verbose)
    {
        var response = CallService(x => x.ElevationCanDeleteChild(new ElevationCanDeleteChildRequest()
        {
            CoreObjectId = Id,
            UseUi = verbose,
            ChildGuid = childInfo.Guid
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Single-child deletion always sends ForceDelete false and, like the batch form, returns a
    /// refresh result rather than the delete response.
    /// </summary>
    protected IResult DeleteChild(IElevationInstanceInfo childInfo, bool verbose)
    {
        CallService(x => x.ElevationDeleteChild(new ElevationDeleteChildRequest()
        {
            CoreObjectId = Id,
            UseUi = verbose,
            ChildGuid = childInfo.Guid,
            ForceDelete = false
        }));
        var refreshResult = Refresh();
        if (refreshResult.OperationCode == OperationCode.No)
        {
            return refreshResult;
        }
        return RefreshChildren();
    }

    /// <summary>
    /// Default container factory, handed to the lifetime manager in the constructor; a subclass
    /// overrides it to supply another container.
    /// </summary>
    protected virtual IDocumentContainer CreateDocumentContainer(
        IServiceFactory<IApiService> serviceFactory,
        Guid coreObjectId, 
        ICoreObjectWithDocuments parent) => new DocumentContainer(serviceFactory, coreObjectId, parent);
    
    /// <summary>
    /// True only for an event of the elevation object type whose ObjectGuid equals this elevation's
    /// cached Info.Guid; events for other types or other elevations give false.
    /// </summary>
    protected bool ObjectChanged(ISynchronizedEvent synchronizedEvent)
        => synchronizedEvent.Object == (int) CoreObjectType.Elevation && synchronizedEvent.ObjectGuid == Info.Guid;

    /// <summary>
    /// Returns infos straight from the server without touching the ChildrenInfos cache, each tied
    /// to the current Info.
    /// </summary>
    public override ICoreInfoListResult<IElevationInstanceInfo> GetLivingChildrenInfos()
    {
        var response = CallService(x => x.ElevationGetLivingChildrenInfos(new ElevationGetLivingChildrenInfosRequest()
        {
            CoreObjectId = Id
        }));
        var results = new List<IElevationInstanceInfo>();

        foreach (var instanceInfoData in response.childrenInfoData)
        {
            var instanceInfo = new ElevationInstanceInfo(
                instanceInfoData,
                Info);

            results.Add(instanceInfo);
        }

        return new CoreInfoListResult<IElevationInstanceInfo>(response.OperationCode, results);
    }

    public IOperationInfo CanSetMachinings()
    {
        var response = CallService(x => x.ElevationCanSetMachinings(new ElevationCanSetMachiningsRequest()
        {
            CoreObjectId = Id
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Sends the stream as the message body and ignores the returned message; the result is a fresh
    /// Refresh of this elevation's info.
    /// </summary>
    public ICoreInfoResult<IElevationInfo> SetMachinings(Stream stream)
    {
        CallServiceWithMessage(x => x.ElevationSetMachinings(new StreamedMessageRequest<ElevationSetMachiningsRequest>()
        {
            Header = new ElevationSetMachiningsRequest()
            {
                CoreObjectId = Id
            },
            Body = stream
        }
        .Serialize()));
        return Refresh();
    }

    /// <summary>
    /// Rewinds to position 0 and sizes the array from Length, so the stream must support seeking
    /// and Length; Stream.Null gives an empty array. The stream's position changes as a side
    /// effect.
    /// </summary>
    private static byte[] ConvertStreamToByteArray(Stream stream)
    {
        stream.Position = 0;
        byte[] bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        return bytes;
    }

    public IOperationInfo CanSetMachinings(Stream machiningsContent, Stream transformationContent)
    {
        // Null streams become Stream.Null, so a missing part is sent as an empty byte array rather
        // than null.
        machiningsContent ??= Stream.Null;
        transformationContent ??= Stream.Null;

        var response = CallService(x => x.ElevationCanSetMachiningsWithBounds(new ElevationCanSetMachiningsWithTransformationRequest()
        {
            CoreObjectId = Id,
            MachiningsContent = ConvertStreamToByteArray(machiningsContent),
            TransformationContent = ConvertStreamToByteArray(transformationContent)
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// Same stream conversion as the matching check; the service response is then ignored and the
    /// result comes from Refresh.
    /// </summary>
    public ICoreInfoResult<IElevationInfo> SetMachinings(Stream machiningsContent, Stream transformationContent)
    {
        machiningsContent ??= Stream.Null;
        transformationContent ??= Stream.Null;

        CallService(x => x.ElevationSetMachiningsWithBounds(new ElevationSetMachiningsWithTransformationRequest()
        {
            CoreObjectId = Id,
            MachiningsContent = ConvertStreamToByteArray(machiningsContent),
            TransformationContent = ConvertStreamToByteArray(transformationContent)
        }));
        return Refresh();
    }

    public IOperationInfo CanGetQuotationPrice()
    {
        var response = CallService(x => x.ElevationCanGetQuotationPrice(new ElevationCanGetQuotationPriceRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public IStringResult GetQuotationPrice()
    {
        var response = CallService(x => x.ElevationGetQuotationPrice(new ElevationGetQuotationPriceRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        // The price is passed back as the server's string, unparsed, together with its code.
        return new StringResult(response.OperationCode, response.QuotationPrice);
    }

    public IOperationInfo CanGetCalculationPrice()
    {
        var response = CallService(x => x.ElevationCanGetCalculationPrice(new ElevationCanGetCalculationPriceRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public IStringResult GetCalculationPrice()
    {
        var response = CallService(x => x.ElevationGetCalculationPrice(new ElevationGetCalculationPriceRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new StringResult(response.OperationCode, response.CalculationPrice);
    }

    public IOperationInfo CanGetInformation(IDictionary<string, object> parameters)
    {
        var response = CallService(x => x.ElevationCanGetInformation(new ElevationCanGetInformationRequest()
        {
            Parameters = parameters != null ? new(parameters) : new(),
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public IStreamResult GetInformation(IDictionary<string, object> parameters)
    {
        var response = CallServiceWithMessage(x => x.ElevationGetInformation(
            new MessageRequest<ElevationGetInformationRequest>()
            {
                Header = new ElevationGetInformationRequest()
                {
                    Parameters = parameters != null ? new(parameters) : new(),
                    CoreObjectId = Id,
                    UseUi = false
                }
            }
            .Serialize()));
        var stream = new MessageStream(response);
        return new StreamResult(response.Header.OperationCode, stream);
    }

    public IOperationInfo CanGetInfoHistory()
    {
        var response = CallService(x => x.ElevationCanGetInfoHistory(new ElevationCanGetInfoHistoryRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public ICoreInfoListResult<IElevationInfo> GetInfoHistory()
    {
        var response = CallService(x => x.ElevationGetInfoHistory(new ElevationGetInfoHistoryRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        // History entries are converted with Parent, the owning phase, as owner, the same way the
        // phase converts its own elevation infos.
        var elevationInfos = response.InfoHistory.Select(elevationInfoData => ElevationUtils.Convert(Parent, elevationInfoData)).ToList();
        return new CoreInfoListResult<IElevationInfo>(response.OperationCode, elevationInfos);
    }

    public IOperationInfo CanGetQuotationTexts()
    {
        var response = CallService(x => x.ElevationCanGetQuotationTexts(new ElevationCanGetQuotationTextsRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public IQuotationTextsResult GetQuotationTexts()
    {
        var response = CallService(x => x.ElevationGetQuotationTexts(new ElevationGetQuotationTextsRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new QuotationTextsResult(response.OperationCode, response.QuotationTexts);
    }

    public IOperationInfo CanGetComments()
    {
        var response = CallService(x => x.ElevationCanGetComments(new ElevationCanGetCommentsRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public IElevationCommentsResult GetComments()
    {
        var response = CallService(x => x.ElevationGetComments(new ElevationGetCommentsRequest()
        {
            CoreObjectId = Id,
            UseUi = false
        }));
        return new ElevationCommentsResult(response.OperationCode, response.Comments);
    }

    /// <summary>
    /// The document container manager is released only on managed disposal; base.Dispose is called
    /// last in both paths.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            DocumentContainerLifetimeManager.Dispose();
        }

        base.Dispose(disposing);
    }
}
