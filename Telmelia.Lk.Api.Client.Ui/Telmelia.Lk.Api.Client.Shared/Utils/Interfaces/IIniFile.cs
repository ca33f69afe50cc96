/*
 * Reads one string value from INI data by section and key.
 */
namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IIniFile
  {
    string GetValue(string sectionName, string keyName);
  }
}
