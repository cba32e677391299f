/*
 * Receives GPI triggers, passed as separate rising and falling uint values.
 */
namespace Cytaria.Engine
{
    public interface IGpiControl
    {
        void ReceiveGpiTrigger(uint rising, uint falling);
    }
}
