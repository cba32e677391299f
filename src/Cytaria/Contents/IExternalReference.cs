/*
 * Paired calls to connect and disconnect an object's external reference.
 */
namespace Cytaria.Contents
{
    internal interface IExternalReference
    {
        void ConnectExternalReference();
        void DisconnectExternalReference();
    }
}
