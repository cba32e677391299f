// The tests reach the internal steps of the jobs that the licence checks refuse on this machine.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Cytaria.Tests")]
