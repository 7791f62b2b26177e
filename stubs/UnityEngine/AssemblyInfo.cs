// Stand-in for the Unity engine: not Unity. The start (host/) reads the object tree to print it.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]
