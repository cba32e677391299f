namespace Cytaria.Contents
{
}
