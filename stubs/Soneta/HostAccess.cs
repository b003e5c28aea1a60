// Stand-in for the host framework: the start program (host/) does the host's part, so it may use the stand-in's internals.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("host")]
