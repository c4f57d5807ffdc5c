/*
 * Pairs a reflected method with the object instance it would be invoked on; either may be null.
 */
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using System.Reflection;
using System.Runtime.Loader;
using HunterLibrary.SqliteDb.Model;
using System.Runtime.InteropServices.ComTypes;

namespace DataHunterLibrary.Util;

public class AssemblyClass
{
    public MethodInfo? Method { get; set; }
    public object? Instance { get; set; }
}
