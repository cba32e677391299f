/*
 * Generic copy contract whose Clone takes the source object as argument.
 */
namespace Cytaria.Contents
{
    internal interface IClone<T>
    {
        T Clone(T obj);
    }
}
