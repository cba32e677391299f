using Third.Error;
using Third.Util;
using Cytaria.Contents.Common;
using Third.Config;
using Third.Log;
using SharedMemLog = Third.Diagnostic.SharedMemory.SharedMemLog;
using SharedMemLogger = Third.Diagnostic.SharedMemory.SharedMemLogger;
using Third.Core.Exportable;

namespace Cytaria.Contents.Transfer
{
}
