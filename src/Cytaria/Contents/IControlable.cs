/*
 * Controller contracts with Begin, Execute and End steps, optional cancel and suspend; a class
 * implementing both controlable interfaces must implement one GetController explicitly.
 */
namespace Cytaria.Contents
{
    interface IControlable
    {
        ObjectController GetController();
    }

    interface IAsyncControlable
    {
        AsyncObjectController GetController();
    }

    interface IController
    {
        void Begin();
        void Execute();
        void End();
    }

    interface ICancelableController
    {
        void Cancel();
    }

    interface ISuspendableController
    {
        void Resume();
        void Suspend();
    }
}
