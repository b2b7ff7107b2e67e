using System.Runtime.CompilerServices;

// The tests (tests/Tests.csproj) drive the internal scale manager, metrological facade and screens.
[assembly: InternalsVisibleTo("Tests")]
