/*
 * Contract for a paired call sequence, Suspend followed later by Resume, both taking and returning
 * nothing.
 */
namespace Cytaria.Contents.Database
{
    internal interface ISuspendableEventSystem
    {
        void Suspend();

        void Resume();
    }
}
