// The test assembly reaches the library's internals (the channels' GPI control and engine).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Cytaria.Tests")]
