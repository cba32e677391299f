// This part was the assembly Cytaria.Log.Util. Its callers import it as a namespace
// (`using Cytaria.Log.Util;`) and reach its loggers through Third.Common.Logger; the classes
// themselves are declared in Cytaria.Log. This declares the namespace those imports name.
namespace Cytaria.Log.Util
{
}
