// The tests reach internals: the steps of the jobs that the licence checks refuse on this machine,
// and the channels' GPI control and engine.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Cytaria.Tests")]
