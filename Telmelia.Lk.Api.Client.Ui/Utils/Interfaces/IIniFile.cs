/*
 * Returns the value stored under a key in a named INI section.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    internal interface IIniFile
    {
        string GetValue(string sectionName, string keyName);
    }
}
