using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("4.1.2.0")]
[assembly: InternalsVisibleTo("dbdesc.Tests")]
