/*
 * Wraps parsed INI data behind IIniFile, so callers read values by section and key without
 * depending on the parser's model.
 */
using System;
using IniParser.Model;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Shared.Utils
{
  internal class IniFile : IIniFile
  {
    private readonly IniData _iniData;
    public IniFile(IniData iniData)
    {
      // Rejecting null here means GetValue never needs its own check.
      if (iniData == null)
      {
        throw new ArgumentNullException(nameof(iniData));
      }
      _iniData = iniData;
    }
    public string GetValue(string sectionName, string keyName)
    {
      return _iniData[sectionName][keyName];
    }
  }
}
