using Third.Config;
using Third.Log;

namespace Cytaria.Contents.Transfer
{
}
