/*
 * Process-wide static map from string keys to AssemblyClass method and instance pairs.
 */
using System.Collections.Generic;

namespace DataHunterLibrary.Util;

public class AssemblyDictionary
{
    public static Dictionary<string, AssemblyClass> ClassPairs = new();
}
