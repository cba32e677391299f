using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Input/output layouts of the board: the name gives input and output counts, then the
    /// connector kind. The one Alpha member is the only layout marked for alpha.
    /// </summary>
    public enum IoTerminal
    {
        [Alias("IoTerminal_1in0outQL")]
        IoTerminal_1in0outQL,
        [Alias("IoTerminal_0in1outQL")]
        IoTerminal_0in1outQL,
        [Alias("IoTerminal_1in1outQL")]
        IoTerminal_1in1outQL,
        [Alias("IoTerminal_0in2outQL")]
        IoTerminal_0in2outQL,
        [Alias("IoTerminal_0in2outQL_Alpha")]
        IoTerminal_0in2outQL_Alpha,
        [Alias("IoTerminal_0in3outQL")]
        IoTerminal_0in3outQL,
        [Alias("IoTerminal_1in2outQL")]
        IoTerminal_1in2outQL,
        [Alias("IoTerminal_2in1outQL")]
        IoTerminal_2in1outQL,
        [Alias("IoTerminal_3in0outQL")]
        IoTerminal_3in0outQL,
        [Alias("IoTerminal_1in2outSDI")]
        IoTerminal_1in2outSDI,
        [Alias("IoTerminal_0in3outSDI")]
        IoTerminal_0in3outSDI,
        [Alias("IoTerminal_2in1outSDI")]
        IoTerminal_2in1outSDI,
        [Alias("IoTerminal_3in0outSDI")]
        IoTerminal_3in0outSDI,

        // Members of another version of these settings that 035 and 041 name: no _table holds them, so no settings file stores them.
        [Alias("IP")]
        IP,
        [Alias("_4K60Hdmi12G")]
        _4K60Hdmi12G,
        [Alias("_4K60Hdmi12GCinema")]
        _4K60Hdmi12GCinema,
        [Alias("MultiOutput")]
        MultiOutput,
        [Alias("UhdAndIpOutput")]
        UhdAndIpOutput,
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [Alias("HdSdi")]
        HdSdi,
        [Alias("P1_MIX")]
        P1_MIX,
        [Alias("NoInput")]
        NoInput,
        [Alias("DuplexEmulator")]
        DuplexEmulator,
    }
}
