using System.Runtime.CompilerServices;

// The job tests set the emulated hardware up through the program's own device classes.
[assembly: InternalsVisibleTo("Tests")]
