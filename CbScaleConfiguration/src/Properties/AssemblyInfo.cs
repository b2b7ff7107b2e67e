using System.Runtime.CompilerServices;

// CbScaleConfiguration.exe (Program.cs) opens the internal FormStart3 of the core.
[assembly: InternalsVisibleTo("CbScaleConfiguration")]
