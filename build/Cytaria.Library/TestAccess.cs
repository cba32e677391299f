// The tests reach internals: the channels' engine and GPI control, the material naming rule, the
// keypad's keys and the application settings.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Cytaria.Tests")]
