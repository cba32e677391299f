using Third.Common;

namespace Cytaria.Contents.Transfer
{
}
