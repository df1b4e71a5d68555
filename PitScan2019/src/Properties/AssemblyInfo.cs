using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PitScan2019PRO")]
[assembly: AssemblyProduct("PitScan2019PRO")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
