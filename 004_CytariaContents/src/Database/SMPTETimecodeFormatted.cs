using Third.Common;
using Cytaria.Contents.Database;

namespace Cytaria.Contents.Database
{
}
