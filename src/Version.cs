using System;
using System.Reflection;
using System.Runtime.CompilerServices;

#region Assembly Attributes

[assembly: AssemblyCompany("Example Software")]
[assembly: AssemblyProduct("Adresar")]
[assembly: CLSCompliant(true)]

#endregion
