/*
 * Single-method contract through which an object runs its Cleanup step.
 */
namespace Cytaria.Contents.Transfer
{
    public interface ICleaner
    {
        void Cleanup();
    }
}
