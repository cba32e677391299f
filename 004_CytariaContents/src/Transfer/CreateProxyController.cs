using Third.Common;
using Third.Core.Device;
using Third.Log;

namespace Cytaria.Contents.Transfer
{
}
