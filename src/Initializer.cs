using System;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using IdeaBlade.Util;
using System.Collections.Generic;

namespace AppHelper
{
  public static class Initializer
  {
    public static void Initialize()
    {
    }
  }

  /// <summary>
  /// Implementation of an interface that enables an application to resolve a DataSourceKey
  /// from a more generic client side reference.
  /// </summary>
  [Serializable]
  public class DatabaseResolver : IDataSourceKeyResolver
  {
    /// <summary>
    /// Static, so one table serves every resolver instance.
    /// </summary>
    private static Dictionary<string, string> connectionStrings;

    public IDataSourceKey GetKey(string keyName, string keyExtension)
    {
      // Name is lowercased but the dictionary's comparer is the caller's, so its keys should be
      // stored lowercase. Throws KeyNotFoundException for unknown names, NullReferenceException
      // before setConnectionStrings runs.
      return new RdbKey(keyName, connectionStrings[keyName.ToLower()]);
    }

    public static void setConnectionStrings(Dictionary<string, string> appConfig)
    {
      connectionStrings = appConfig;
    }

  }
}
