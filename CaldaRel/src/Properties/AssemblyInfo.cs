using System.Runtime.CompilerServices;

// CaldaRel.exe (Program.cs) opens the internal COMListForm of the core.
[assembly: InternalsVisibleTo("CaldaRel")]
