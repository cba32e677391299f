// Stand-in for the controller of the DSX hardware codec card (a board's driver library that did not
// come with the code). This machine has no such card: HasCard is false and no variation or serial
// is reported.
namespace Third.Core
{
    public sealed class DsxController
    {
        public bool HasCard => false;

        public string Variation => string.Empty;

        public string Serial => string.Empty;
    }
}
