using Cytaria.Contents.Common;
using Third.Config;

namespace Cytaria.Contents.Transfer
{
}
