using Third.Config;

namespace Cytaria.Contents.Transfer
{
}
