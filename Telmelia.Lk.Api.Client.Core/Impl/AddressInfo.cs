/*
 * A read-only view of one address record in which every property forwards to the wrapped
 * AddressInfoData. The parent info passed in is kept by CoreInfoWithParent, so callers can
 * navigate back to the owning object's info.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class AddressInfo(AddressInfoData projectAddressData, ICoreInfo parent) :
  CoreInfoWithParent<AddressInfoData, ICoreInfo>(projectAddressData, parent),
  IAddressInfo
{
    /// <summary>
    /// This Guid is the key that AddressContainer uses in RefreshChild, GetChild and CanGetChild to
    /// identify the address.
    /// </summary>
    public Guid Guid => Data.Guid;

    public IAddressType Type => Data.Type;

    public string Condition => Data.Condition;

    public string Country => Data.Country;

    public string CustomerNo => Data.CustomerNo;

    public string CustomerRef => Data.CustomerRef;

    public string EMail => Data.EMail;

    public string FAO => Data.FAO;

    public string Fax => Data.Fax;

    public string Name1 => Data.Name1;

    public string Name2 => Data.Name2;

    public string Phone1 => Data.Phone1;

    public string Phone2 => Data.Phone2;

    public string Salutation => Data.Salutation;

    public string Street => Data.Street;

    public string City => Data.City;

    public string ZipCode => Data.ZipCode;

    public string FreeText1 => Data.FreeText1;

    public string FreeText2 => Data.FreeText2;

    public string FreeText3 => Data.FreeText3;

    /// <summary>
    /// IsEmpty is read straight from the data, and nothing here derives it from the text fields.
    /// </summary>
    public bool IsEmpty => Data.IsEmpty;
}
