/*
 * Describes the running machine and its licensed product, once per process. The private
 * constructor runs from the static Accessor initializer and reads WMI, the data drive, the
 * registry and the entry assembly. It then loads encrypted plug-in assemblies and takes Model,
 * Features, Generation and board layouts from the first plug-in that declares each one, falling
 * back to a built-in ProductProperty. The resulting feature set trims candidate lists in shared
 * config items through reflection. Static helpers return terminal layouts and channels for a board
 * and I/O mode, and format checks test video format text, all through Accessor.
 */
namespace Third.Common.Application
{
    using Cytaria.Config;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Third.Config;
    using Config = Third.Config;
    using Logger = Third.Common.Logger;

    /// <summary>
    /// Specification of product.
    /// </summary>
    public class ProductSpecification : IConcreteInfo
    {
        // PlugIn file path.
        // For masking, this parameter is encrypted by Base64.
        //
        private const string PlugInFolderPath = "Rub8Uzj6HZj7nBXL5+f/AkwLe+mRUWhlpFzmHOWdCG4=";

        // Local PlugIn file path.
        // For masking, this parameter is encrypted by Base64.
        //
        private const string LocalPlugInFolderPath = "HHRRueu0vYCTQkge9eUb3uBagxaz0GC3f0N/eIMYMrSNZukyweYNM+RIe1aZ+VOdPFEKinOv9tX4vKTAUAfG7gLVx91NBypVTO0VmtcIcs8=";

        // Activate class name.
        // For masking, this parameter is encrypted by Base64.
        //
        private const string ActivateClassName = "uvPLktT+JQGDxnitAZDVFuMF/moRC9uvN0FahsW9EYDRVdSVl76wNIyFPB0rnzisnwHPGll1ji7f44PZb++xHw==";

        // Extension of PlugIn file path.
        //
        private const string PlugInExtension = ".tda";

        /// <summary>
        /// I/O board
        /// </summary>
        public enum IoBoard
        {
            /// <summary>
            /// These numeric values are not in declaration order. Stored or compared values depend
            /// on the numbers, so existing numbers must not change.
            /// </summary>
            [Alias("Corvid 44")]
            Corvid44 = 0,

            /// <summary>
            /// Corvid88 has the value 2, while Storm4K, declared right after it, has 1. Sorting by
            /// value therefore differs from declaration order, and Enum.GetValues lists the members
            /// by value.
            /// </summary>
            [Alias("Corvid 88")]
            Corvid88 = 2,

            /// <summary>
            /// GetTerminalProperties(string) compares caller text with this alias exactly. Editing
            /// an Alias string changes which board a stored name selects. If two members shared an
            /// alias, the one with the lower value would win, because the loop stops at the first
            /// match.
            /// </summary>
            [Alias("STORM 4K")]
            Storm4K = 1,

            /// <summary>
            /// Storm3G has no row in the built-in layout table. With the default property,
            /// GetTerminalProperties returns null for it and GetTerminalAssignments yields nothing.
            /// </summary>
            [Alias("STORM 3G")]
            Storm3G = 3,

            [Alias("Corvid 44 12G")]
            Corvid44_12G = 4,

            /// <summary>
            /// For the modes both boards list, KONA5's built-in rows carry the same port bits as
            /// Corvid44_12G's. Its table has no 1in2outQL, 2in1outQL or 3in0outQL entry, though,
            /// and its two R1 rows in 1in0outQL and 1in1outQL are named SDI_QFHD rather than SDI_1.
            /// </summary>
            [Alias("KONA 5")]
            KONA5 = 5,

            /// <summary>
            /// KONAIP's built-in rows match Corvid44's mode for mode, with the same port, monitor
            /// and remote bits and the same stream names.
            /// </summary>
            [Alias("KONA IP")]
            KONAIP = 6,

            /// <summary>
            /// TestIo rows carry only input or output port bits, with no monitor, unavailable or
            /// remote bits. Several of its modes reuse the plain names "Input" and "Output", and
            /// its 0in2outQL modes list a single P1 row.
            /// </summary>
            [Alias("Test I/O")]
            TestIo = 7,

            /// <summary>
            /// GenericOhci rows have no remote, monitor or unavailable bits. Each of its two SDI
            /// modes lists one P1 row on Output_Sdi1.
            /// </summary>
            [Alias("Generic OHCI")]
            GenericOhci = 8,

            /// <summary>
            /// Unknown has no row in the built-in table, so a lookup through the default property
            /// returns null and yields no assignments.
            /// </summary>
            [Alias("Unknown")]
            Unknown = 9,
            // Members of another version that 021 names; neither the licence nor the hardware reports them here.
            [Alias("DisplayPort")]
            DisplayPort = 10,
            /// <summary>
            /// DisplayPort, Gk25GsdiO12GIO and Gk25G12gsdi also have no rows in the built-in table,
            /// so the same null and empty results apply to them.
            /// </summary>
            [Alias("Gk25GsdiO12GIO")]
            Gk25GsdiO12GIO = 11,
            [Alias("Gk25G12gsdi")]
            Gk25G12gsdi = 12,
        }

        /// <summary>
        /// I/O terminal
        /// </summary>
        [Flags]
        public enum Terminal : ulong
        {
            /// <summary>
            /// Bits 0-7 are inputs, bits 8-15 are outputs and bits 16-23 are monitor outputs, each
            /// laid out as SDI 1 to 8.
            /// </summary>
            Input_Sdi1 = 0x00000001,
            /// <summary>
            /// Each SDI input is one bit, so Input_SdiN is 0x01 shifted left by N-1. For example,
            /// SDI 5 is 0x10.
            /// </summary>
            Input_Sdi2 = 0x00000002,
            Input_Sdi3 = 0x00000004,
            Input_Sdi4 = 0x00000008,
            Input_Sdi5 = 0x00000010,
            Input_Sdi6 = 0x00000020,
            Input_Sdi7 = 0x00000040,
            Input_Sdi8 = 0x00000080,

            /// <summary>
            /// Input_Mask is the OR of the eight input bits 0x01 to 0x80. ANDing a row's Terminal
            /// with it keeps only the input ports, so Input_Sdi1 | MonitorOutput_Sdi2 gives
            /// Input_Sdi1.
            /// </summary>
            Input_Mask = 0x000000FF,

            /// <summary>
            /// Output bits sit eight places above the matching input bit. Output_SdiN equals
            /// Input_SdiN shifted left by 8, so SDI 1 moves from 0x01 to 0x100.
            /// </summary>
            Output_Sdi1 = 0x00000100,
            Output_Sdi2 = 0x00000200,
            Output_Sdi3 = 0x00000400,
            Output_Sdi4 = 0x00000800,
            Output_Sdi5 = 0x00001000,
            Output_Sdi6 = 0x00002000,
            Output_Sdi7 = 0x00004000,
            Output_Sdi8 = 0x00008000,

            /// <summary>
            /// Corvid88's built-in sync rows for its two dual-output modes use this whole mask, so
            /// their sync group covers all eight output ports rather than listing them one by one.
            /// </summary>
            Output_Mask = 0x0000FF00,

            /// <summary>
            /// Monitor outputs sit sixteen places above inputs. For SDI 2 that is 0x02 shifted to
            /// 0x20000.
            /// </summary>
            MonitorOutput_Sdi1 = 0x00010000,
            MonitorOutput_Sdi2 = 0x00020000,
            MonitorOutput_Sdi3 = 0x00040000,
            MonitorOutput_Sdi4 = 0x00080000,
            MonitorOutput_Sdi5 = 0x00100000,
            MonitorOutput_Sdi6 = 0x00200000,
            MonitorOutput_Sdi7 = 0x00400000,
            MonitorOutput_Sdi8 = 0x00800000,

            /// <summary>
            /// Masks are unions, not single ports. A row built with a mask claims all eight ports
            /// of that kind at once, and a HasFlag test against a mask holds only when every one of
            /// those bits is set.
            /// </summary>
            MonitorOutput_Mask = 0x00FF0000,

            /// <summary>
            /// None is its own bit, not zero, so HasFlag(None) does not hold for every value.
            /// </summary>
            None = 0x01000000,

            /// <summary>
            /// Bits 25-32 mark SDI ports that cannot be used in a layout. Bit 32 is why the enum is
            /// based on ulong.
            /// </summary>
            NotAvailable_Sdi1 = 0x02000000,
            /// <summary>
            /// Each NotAvailable bit is 0x02000000 shifted left by N-1, one place above None. SDI 4
            /// is therefore 0x10000000.
            /// </summary>
            NotAvailable_Sdi2 = 0x04000000,
            NotAvailable_Sdi3 = 0x08000000,
            NotAvailable_Sdi4 = 0x10000000,
            NotAvailable_Sdi5 = 0x20000000,
            NotAvailable_Sdi6 = 0x40000000,
            NotAvailable_Sdi7 = 0x80000000,
            NotAvailable_Sdi8 = 0x100000000,

            /// <summary>
            /// 0x1FE000000 covers exactly the eight NotAvailable bits from 0x02000000 to
            /// 0x100000000.
            /// </summary>
            NotAvailable_Mask = 0x1FE000000,

            /// <summary>
            /// Bits 33-35 are remote inputs.
            /// </summary>
            Input_Remote1 = 0x200000000,
            Input_Remote2 = 0x400000000,
            Input_Remote3 = 0x800000000,
            /// <summary>
            /// 0xE00000000 is exactly 0x200000000 | 0x400000000 | 0x800000000, the three remote
            /// input bits.
            /// </summary>
            Input_Remote_Mask = 0xE00000000,

            /// <summary>
            /// Among built-in rows that carry remote bits, only R1 rows include Output_Remote1. R2,
            /// R3 and player rows carry one Input_Remote bit instead.
            /// </summary>
            Output_Remote1 = 0x1000000000,
            /// <summary>
            /// There is only one remote output, so this mask equals Output_Remote1.
            /// </summary>
            Output_Remote_Mask = 0x1000000000
        }

        /// <summary>
        /// Terminal assignment
        /// </summary>
        public class TerminalAssignment
        {
            /// <summary>
            /// Instances are immutable once built, so the shared layout tables cannot be altered
            /// through them.
            /// </summary>
            public ChannelType Channel { get; }
            /// <summary>
            /// One row's Terminal ORs together its main port, the monitor outputs it shares, the
            /// SDI ports it makes unusable and its remote bits.
            /// </summary>
            public Terminal Terminal { get; }
            /// <summary>
            /// A text key such as "SDI_1" or "Output_Sync3_4". The same key recurs across boards
            /// and modes, so it identifies a row only together with the board and the I/O mode.
            /// </summary>
            public string StreamInfoName { get; }

            /// <summary>
            /// The arguments are stored without checks. Any Terminal combination, a null name or
            /// ChannelType.None is accepted. The parameter order is terminal, name, channel, which
            /// is the reverse of the property declarations.
            /// </summary>
            public TerminalAssignment(Terminal terminal, string streamInfoName, ChannelType channel)
            {
                this.Terminal = terminal;
                StreamInfoName = streamInfoName;
                Channel = channel;
            }
        }

        /// <summary>
        /// Built-in fallback for plug-in properties. GetPlugIn returns it when no loaded plug-in
        /// declares the requested property. The constructor then reads its Model, Features,
        /// Generation and BoardProperties through dynamic binding, so a renamed property fails only
        /// at run time and is not caught by the compiler.
        /// </summary>
        private class ProductProperty
        {
            /// <summary>
            /// Each board maps an I/O mode to its stream groups. A row with ChannelType.None names
            /// a sync group of outputs and is not tied to a recorder or player.
            /// </summary>
            private readonly Dictionary<IoBoard, IDictionary<IoTerminal, TerminalAssignment[]>> _boardProperties = new Dictionary<IoBoard, IDictionary<IoTerminal, TerminalAssignment[]>>()
            {
                {
                    IoBoard.Storm4K, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_QFHD",
                                    ChannelType.P1
                                )
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                    }
                },
                {
                    IoBoard.Corvid44, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_QFHD",
                                    ChannelType.P1
                                )
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        // Play/Play
                        //
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        }
                    }
                },
                {
                    IoBoard.KONAIP, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_QFHD",
                                    ChannelType.P1
                                )
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        // Play/Play
                        //
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        }
                    }
                },
                {
                    IoBoard.Corvid44_12G, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi3 |
                                    Terminal.NotAvailable_Sdi2 | Terminal.NotAvailable_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.NotAvailable_Sdi1 | Terminal.NotAvailable_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Dual Play
                        //
                        {
                            IoTerminal.IoTerminal_0in2outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in2outQL_Alpha,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_1in2outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_2in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        }
                    }
                },
                {
                    // Corvid 44 12G == KONA 5
                    IoBoard.KONA5, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi3 |
                                    Terminal.NotAvailable_Sdi2 | Terminal.NotAvailable_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.NotAvailable_Sdi1 | Terminal.NotAvailable_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Dual Play
                        //
                        {
                            IoTerminal.IoTerminal_0in2outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in2outQL_Alpha,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi2 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output_Sync3_4",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote1,
                                    "Output_2",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote2,
                                    "Output_3",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi4 | Terminal.MonitorOutput_Sdi1 |
                                    Terminal.Input_Remote3,
                                    "Output_4",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi2 | Terminal.Output_Sdi3,
                                    "Output_Sync2_3",
                                    ChannelType.None
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        }
                    }
                },
                {
                    IoBoard.Corvid88, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4 |
                                    Terminal.MonitorOutput_Sdi5 | Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6 | Terminal.Output_Sdi7 | Terminal.Output_Sdi8 |
                                    Terminal.MonitorOutput_Sdi1 | Terminal.Input_Remote2,
                                    "Output_QFHD5_8",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_QFHD",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6 | Terminal.Output_Sdi7 | Terminal.Output_Sdi8 |
                                    Terminal.Input_Remote2,
                                    "Output_QFHD5_8",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Output/Output
                        //
                        {
                            IoTerminal.IoTerminal_0in2outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_QFHD",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6 | Terminal.Output_Sdi7 | Terminal.Output_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "Output_QFHD5_8",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Mask,
                                    "Output_SyncQFHD_QFHD5_8",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in2outQL_Alpha,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4 |
                                    Terminal.Input_Remote2,
                                    "Output_QFHD",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6 | Terminal.Output_Sdi7 | Terminal.Output_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "Output_QFHD5_8",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Mask,
                                    "Output_SyncQFHD_QFHD5_8",
                                    ChannelType.None
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote2,
                                    "Output_5",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi6 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 | Terminal.MonitorOutput_Sdi4 |
                                    Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "Output_6",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6,
                                    "Output_Sync5_6",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote1,
                                    "Output_5",
                                    ChannelType.P1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi6 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote2,
                                    "Output_6",
                                    ChannelType.P2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi7 | Terminal.MonitorOutput_Sdi1 | Terminal.MonitorOutput_Sdi2 | Terminal.MonitorOutput_Sdi3 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "Output_7",
                                    ChannelType.P3
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6,
                                    "Output_Sync5_6",
                                    ChannelType.None
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi3 | Terminal.MonitorOutput_Sdi4 | Terminal.MonitorOutput_Sdi6 |
                                    Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi6 |
                                    Terminal.NotAvailable_Sdi3 | Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.MonitorOutput_Sdi3 | Terminal.MonitorOutput_Sdi4 | Terminal.MonitorOutput_Sdi6 |
                                    Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "Output_5",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_3in0outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.MonitorOutput_Sdi5 | Terminal.MonitorOutput_Sdi6 | Terminal.MonitorOutput_Sdi7 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote1 | Terminal.Output_Remote1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2 | Terminal.MonitorOutput_Sdi6 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi5 | Terminal.NotAvailable_Sdi7 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi3 | Terminal.MonitorOutput_Sdi7 |
                                    Terminal.NotAvailable_Sdi4 | Terminal.NotAvailable_Sdi5 | Terminal.NotAvailable_Sdi6 | Terminal.NotAvailable_Sdi8 |
                                    Terminal.Input_Remote3,
                                    "SDI_3",
                                    ChannelType.R3
                                ),
                            }
                        }
                    }
                },
                {
                    IoBoard.GenericOhci, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4,
                                    "Input",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4,
                                    "Output",
                                    ChannelType.P1
                                )
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },
                    }
                },
                {
                    IoBoard.TestIo, new Dictionary<IoTerminal, TerminalAssignment[]>()
                    {
                        // Input
                        //
                        {
                            IoTerminal.IoTerminal_1in0outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4,
                                    "Input",
                                    ChannelType.R1
                                )
                            }
                        },

                        // Output
                        //
                        {
                            IoTerminal.IoTerminal_0in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output",
                                    ChannelType.P1
                                )
                            }
                        },

                        // Play/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in1outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1 | Terminal.Input_Sdi2 | Terminal.Input_Sdi3 | Terminal.Input_Sdi4,
                                    "Input",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi5 | Terminal.Output_Sdi6 | Terminal.Output_Sdi7 | Terminal.Output_Sdi8,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Output/Output
                        //
                        {
                            IoTerminal.IoTerminal_0in2outQL,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in2outQL_Alpha,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1 | Terminal.Output_Sdi2 | Terminal.Output_Sdi3 | Terminal.Output_Sdi4,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },

                        // Play/Capture/Capture
                        //
                        {
                            IoTerminal.IoTerminal_1in2outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1,
                                    "Input",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_0in3outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Output_Sdi1,
                                    "Output",
                                    ChannelType.P1
                                ),
                            }
                        },
                        {
                            IoTerminal.IoTerminal_2in1outSDI,
                            new TerminalAssignment[] {
                                new TerminalAssignment(
                                    Terminal.Input_Sdi1,
                                    "SDI_1",
                                    ChannelType.R1
                                ),
                                new TerminalAssignment(
                                    Terminal.Input_Sdi2,
                                    "SDI_2",
                                    ChannelType.R2
                                ),
                                new TerminalAssignment(
                                    Terminal.Output_Sdi3,
                                    "Output_3",
                                    ChannelType.P1
                                ),
                            }
                        },
                    }
                }
            };

            /// <summary>
            /// This maps each model to the features it has without a plug-in. Models missing from
            /// it get the default value of ProductFeatureIdentifier.
            /// </summary>
            private readonly Dictionary<ProductModelIdentifier, ProductFeatureIdentifier> _table = new Dictionary<ProductModelIdentifier, ProductFeatureIdentifier>
            {
                { ProductModelIdentifier.Plus_2Ch, ProductFeatureIdentifier.Plus_2Ch },
                { ProductModelIdentifier.Solo_2Ch, ProductFeatureIdentifier.Solo_2Ch },
                { ProductModelIdentifier.Solo_1Ch, ProductFeatureIdentifier.Solo_1Ch },
            };

            /// <summary>
            /// This builds the property from an already constructed specification's HardwareModel.
            /// </summary>
            public ProductProperty(ProductSpecification ps)
            {
                // Unlike InitializeDefaultProperty, this overload always uses the hardware model,
                // even when plug-ins have set a different SoftwareModel.
                Setup(ps.HardwareModel);
            }

            public ProductProperty(ProductModelIdentifier model)
            {
                // InitializeDefaultProperty uses this overload. It passes SoftwareModel when
                // _plugIns has entries and HardwareModel otherwise.
                Setup(model);
            }

            /// <summary>
            /// Setup assigns Model first, then Features from _table, then BoardProperties. It is
            /// called only from the two constructors, so each instance runs it exactly once and
            /// Features never needs clearing.
            /// </summary>
            private void Setup(ProductModelIdentifier model)
            {
                // Features keeps the enum's default value when the model has no row in _table, for
                // example Unknown.
                Model = model;
                // Example: model Solo_1Ch finds its row, so Features becomes
                // ProductFeatureIdentifier.Solo_1Ch. Model Unknown or Plus_2Ch-less entries find
                // nothing and leave Features at its default.
                if (_table.ContainsKey(Model))
                {
                    Features = _table[Model];
                }

                // Every instance shares the same static-initialized table of board layouts,
                // whatever its model. Only Features depends on the model.
                BoardProperties = _boardProperties;
            }

            /// <summary>
            /// The constructor ORs this value into SoftwareFeatures. A model missing from _table
            /// keeps the default, whose OR adds no bits there.
            /// </summary>
            public ProductFeatureIdentifier Features { get; private set; }

            /// <summary>
            /// Read as SoftwareModel when no plug-in declares Model. It always equals the model
            /// passed to the constructor.
            /// </summary>
            public ProductModelIdentifier Model { get; private set; }

            /// <summary>
            /// Read when no plug-in declares Generation. It has only a private setter, and nothing
            /// in ProductProperty calls it.
            /// </summary>
            public ProductGenerationIdentifier Generation { get; private set; }

            /// <summary>
            /// The constructor casts this value to the same dictionary interface type. A plug-in
            /// that declares BoardProperties must return something that cast accepts, or the
            /// constructor fails during type initialization.
            /// </summary>
            public IDictionary<IoBoard, IDictionary<IoTerminal, TerminalAssignment[]>> BoardProperties { get; private set; }
        }

        /// <summary>
        /// Display Adapter's driver information.
        /// </summary>
        public class DisplayAdapterInfo
        {
            /// <summary>
            /// The Caption text the first video controller reported through WMI.
            /// </summary>
            public string Caption { get; }

            public string Version { get; }

            public int MajorVersion { get; }

            public int MinorVersion { get; }

            public int BuildVersion { get; }

            public int Revision { get; }

            /// <summary>
            /// The PNPDeviceID text the constructor passed in, stored unchanged.
            /// </summary>
            public string DeviceId { get; }

            /// <summary>
            /// Internal, so only this assembly can build one. The specification constructor passes
            /// the Caption, DriverVersion and PNPDeviceID of the first video controller.
            /// </summary>
            internal DisplayAdapterInfo(string caption, string version, string deviceId)
            {
                this.Caption = caption;
                this.Version = version;

                // The version must be exactly four dot-separated fields. For "27.20.100.8681" this
                // gives Major 27, Minor 20, Build 100 and Revision 8681. Any other shape leaves
                // all four at 0.
                var re = new Regex(@"^([^\.]+)\.([^\.]+)\.([^\.]+)\.([^\.]+)$");
                // Regex.Match throws ArgumentNullException for null. The only caller here calls
                // ToString first, which already fails on a null property.
                Match m = re.Match(version);
                if (m.Success)
                {
                    // Each field matches any non-dot text, so a non-numeric field makes int.Parse
                    // throw out of the constructor.
                    this.MajorVersion = int.Parse(m.Groups[1].Value);
                    // A field outside int range, such as "3000000000", throws OverflowException
                    // rather than FormatException. Either way the instance is never created.
                    this.MinorVersion = int.Parse(m.Groups[2].Value);
                    this.BuildVersion = int.Parse(m.Groups[3].Value);
                    this.Revision = int.Parse(m.Groups[4].Value);
                }

                // DeviceId is assigned after parsing. A throw during parsing discards the whole
                // instance, so a half-filled object never escapes.
                this.DeviceId = deviceId;
            }

            public override string ToString()
            {
                // The raw Version text appears here, not the parsed numbers, so a version that
                // parsed to zeros still shows as given. For example, caption "Adapter" with
                // version "1.2.3" gives "Adapter (1.2.3)".
                return this.Caption + " (" + this.Version + ")";
            }
        }

        /// <summary>
        /// The single instance is created when the type is first used. Any exception in the
        /// constructor surfaces as a TypeInitializationException, and every later use of the type
        /// fails the same way.
        /// </summary>
        private static readonly ProductSpecification Accessor = new ProductSpecification();

        /// <summary>
        /// The same array is passed to every DecryptFromBase64 call in this class, both in the
        /// constructor and in LoadPlugIns.
        /// </summary>
        private readonly byte[] _iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// The plug-in list is static and is filled by the private constructor. GetPlugIn reads it
        /// from static members.
        /// </summary>
        private static List<object> _plugIns;
        /// <summary>
        /// This is null until InitializeDefaultProperty runs, and GetPlugIn's "not found" result
        /// depends on that.
        /// </summary>
        private static ProductProperty _defaultProductProperty;
        /// <summary>
        /// Private and reached only through the Accessor initializer. The order below matters:
        /// _plugIns must exist before GetPlugIn runs, and SoftwareModel must be set before
        /// InitializeDefaultProperty can choose it. The default property must exist before features
        /// are combined, and SoftwareFeatures must be set before config candidates are trimmed.
        /// </summary>
        private ProductSpecification()
        {
            // Assigned further down from the decrypted default-folder constant. The local folder
            // variable later is spelled plugInFolderPath, which differs from this name only in
            // letter case.
            string pluginFolderPath;

            // Stays false when the registry read throws or returns the marker text. Messages sent
            // through log then go to the process log at Info.
            bool hasRecoveryImageRevision = false;

            // The lambda captures hasRecoveryImageRevision by reference. Messages logged after the
            // registry read below use Warn on images that have a serial and Info on older images,
            // and every message also goes to the event log as a warning.
            Action<string> log = (logMessage) =>
           {
               if (hasRecoveryImageRevision)
               {
                   Logger.Process.Warn(logMessage);
               }
               else
               {
                   Logger.Process.Info(logMessage);
               }
               Logger.Event.Warn(logMessage);
           };

            // Any exception from this call or from the other unguarded steps below escapes the
            // constructor and fails type initialization. Only the display adapter and registry
            // steps have their own try blocks.
            this.HostName = global::System.Net.Dns.GetHostName();

            // Only the first BIOS instance is read. When there are no instances, BiosVersion stays
            // null.
            using (ManagementClass managementClass = new ManagementClass("Win32_BIOS"))
            using (ManagementObjectCollection managementObejectCollection = managementClass.GetInstances())
            {
                foreach (ManagementObject o in managementObejectCollection)
                {
                    // This assumes SMBIOSBIOSVersion is present. A null property throws, and that
                    // exception escapes the constructor.
                    this.BiosVersion = o["SMBIOSBIOSVersion"].ToString();
                    // Disposing the object frees its WMI resources before the loop is left. The
                    // collection and class are still disposed by their using blocks.
                    o.Dispose();
                    break;
                }
            }

            // This probe has no try, so a WMI failure here fails type initialization just as the
            // BIOS probe would.
            using (ManagementClass managementClass = new ManagementClass("Win32_Processor"))
            using (ManagementObjectCollection managementObejectCollection = managementClass.GetInstances())
            {
                // Only the first processor is described, even on machines with several sockets.
                foreach (ManagementObject o in managementObejectCollection)
                {
                    var sb = new StringBuilder();
                    // AppendFormat writes a null argument as empty text. A missing Name or
                    // Description therefore gives pieces like " ()" instead of an exception,
                    // unlike the BIOS probe's ToString.
                    sb.AppendFormat("{0} ({1})", o["Name"], o["Description"]);
                    this.ProcessorInfo = sb.ToString();

                    o.Dispose();
                    break;
                }
            }

            // Display Adapter driver info
            //
            try
            {
                // Unlike the BIOS and processor probes, this one has its own try. Any failure only
                // leaves DisplayAdapterDriverInfo null and adds a Debug entry.
                using (ManagementClass managementClass = new ManagementClass("Win32_VideoController"))
                using (ManagementObjectCollection managementObejectCollection = managementClass.GetInstances())
                {
                    // Only the first controller is used. On a machine with several adapters, the
                    // one WMI lists first is reported.
                    foreach (ManagementObject o in managementObejectCollection)
                    {
                        // A null Caption, DriverVersion or PNPDeviceID makes ToString throw here.
                        // A version part that int.Parse rejects throws from the DisplayAdapterInfo
                        // constructor. The catch below absorbs both.
                        DisplayAdapterDriverInfo = new DisplayAdapterInfo(o["Caption"].ToString(), o["DriverVersion"].ToString(), o["PNPDeviceID"].ToString());

                        o.Dispose();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Debug(ex);
            }

            // The configured data path is reduced to its root, for example "D:\", before it is
            // mapped to the physical drive whose product id and seek penalty are read.
            string datadrive = Win32.GetPhysicalDriveName(Path.GetPathRoot(Path.GetFullPath(Third.Config.Static.DataDrive.Value)));
            // TrimEnd removes padding after the id, so the case labels below match exact text.
            this.DataDriveProductId = Win32.GetProductId(datadrive).TrimEnd();
            // Read from the same physical drive as the product id. The switch below uses it only
            // in the RAID 0 case.
            this.IncursSeekPenalty = Win32.GetIncursSeekPenalty(datadrive);
            // The data drive's product id selects the hardware model. A RAID 0 volume with a seek
            // penalty becomes Solo_2Ch, and one without becomes Plus_2Ch. Any unlisted id becomes
            // Unknown.
            switch (this.DataDriveProductId)
            {
                case "Raid 0 Volume":
                    this.HardwareModel = this.IncursSeekPenalty ? ProductModelIdentifier.Solo_2Ch : ProductModelIdentifier.Plus_2Ch;
                    break;

                case "Raid 1 Volume":
                    // A RAID 1 volume leaves HardwareModel at the default value of
                    // ProductModelIdentifier.
                    break;

                // Matching is exact and case-sensitive, so "RAID 0 Volume" or an id with leading
                // spaces lands here. TrimEnd above removes only trailing padding.
                default:
                    this.HardwareModel = ProductModelIdentifier.Unknown;
                    break;
            }

            // Recovery image identifier/Serial
            //
            try
            {
                // Registry.GetValue returns null when the key is missing and the supplied default
                // when the value is missing. Both cases end as the same marker text, which the
                // next test treats as "no revision".
                this.RecoveryImageIdentifier = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\IxmeZo\T2", "Serial", "20201006 or before") ?? "20201006 or before";
                // Runs only when the read above succeeded. A registry value that is not a string
                // makes the cast throw InvalidCastException, so RecoveryImageIdentifier stays null
                // and the flag stays false.
                Logger.Process.Info("OS Identifier: " + this.RecoveryImageIdentifier);
                // This flag only changes the log level used by the log lambda.
                hasRecoveryImageRevision = (this.RecoveryImageIdentifier != "20201006 or before") ? true : false;
            }
            catch (Exception ex)
            {
                // Execution continues after this. Within this class the value read here affects
                // only logging and RecoveryImageIdentifier.
                Logger.Process.Warn("Cannot read OS identifier.");
                Logger.Process.Debug(ex.ToString());
            }

            // Product
            //
            Assembly assembly = Assembly.GetEntryAssembly();
            // GetEntryAssembly can be null when the process was not started from a managed
            // executable. Version, Product and Description then stay null, and HardwareModel is
            // forced to Solo_2Ch.
            if (assembly != null)
            {
                // FileVersionInfo reads the version resource of the file at assembly.Location.
                // Version is therefore the product version text, which can differ from the
                // assembly version number.
                this.Version = FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion;
                // This cast expects the entry assembly to carry an AssemblyProductAttribute.
                // Without one, the null result throws on .Product.
                this.Product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
                // The description attribute is expected the same way. A missing one throws here
                // and fails type initialization.
                this.Description = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            }
            else
            {
                // This replaces whatever the data drive switch chose above. Without an entry
                // assembly, the drive's product id no longer decides HardwareModel.
                this.HardwareModel = ProductModelIdentifier.Solo_2Ch;
            }

            // Recovery UFD
            //
            {
                // ToArray runs the lazy WMI enumeration once, so Any and both loops below see the
                // same snapshot.
                var list = GetRecoveryDriveInfoCollection().ToArray();
                // When at least one stick was found, the code looks for the E: entry. Otherwise it
                // searches all disks for whatever currently holds E:.
                if (list.Any())
                {
                    // Only a recovery stick mounted as E: is accepted, and the first one found is
                    // used.
                    foreach (var info in list.Where(x => x.Item2 == @"E:"))
                    {
                        // Candidate.
                        //
                        string model = info.Item1;
                        string driveLetter = info.Item2;
                        string volumeName = info.Item3;
                        // Example: model "Stick", volume "VOL" and letter "E:" give "Stick ([VOL]
                        // E:\)".
                        RecoveryMediaInfo = model + " ([" + volumeName + "] " + driveLetter + @"\)";

                        Logger.Process.Info("Recovery UFD: " + RecoveryMediaInfo);

                        break;
                    }

                    // RecoveryMediaInfo is still null when no stick sits on E:. The candidates on
                    // other letters are then listed as warnings.
                    if (RecoveryMediaInfo.IsNullOrEmpty())
                    {
                        // After this block RecoveryMediaInfo is never null. It holds either the
                        // description of the E: stick or this fixed text.
                        RecoveryMediaInfo = "Not found";

                        Logger.Process.Warn("The drive letter of the recovery UFD is wrong.");
                        // Every candidate is listed with its actual drive letter, so the log shows
                        // which letter each stick received instead of E:.
                        foreach (var info in list)
                        {
                            // Candidate.
                            //
                            string model = info.Item1;
                            string driveLetter = info.Item2;
                            string volumeName = info.Item3;

                            Logger.Process.Warn("    " + model + " ([" + volumeName + "] " + driveLetter + @"\)");
                        }
                    }
                }
                else
                {
                    // This is the same fixed text as for a stick on the wrong letter. Callers
                    // cannot tell the two cases apart from this value alone, only from the log.
                    RecoveryMediaInfo = "Not found";


                    // No recovery stick exists at all. The code checks whether some other disk
                    // holds E:, because that would keep the stick from getting its letter.
                    var info = GetDriveInfoByDriveLetter("E:");
                    // GetDriveInfoByDriveLetter returns three empty strings when nothing matches,
                    // so any non-empty field means a disk was found.
                    if (!info.Item1.IsNullOrEmpty() || !info.Item2.IsNullOrEmpty() || !info.Item3.IsNullOrEmpty())
                    {
                        // Found disk to fix the drive letter.
                        //
                        string model = info.Item1;
                        string driveLetter = info.Item2;
                        string volumeName = info.Item3;

                        Logger.Process.Warn("Another disk is using the drive letter that the recovery UFD uses.");
                        Logger.Process.Warn("    " + model + " ([" + volumeName + "] " + driveLetter + @"\)");
                    }
                    // Logged at Warn in both cases, after the optional report of the disk that
                    // holds E:.
                    Logger.Process.Warn("Recovery UFD: " + RecoveryMediaInfo);
                }
            }

            // 'PlugIn' folder must be encrypted.
            //
            pluginFolderPath = Third.Common.Crypt.DecryptFromBase64(PlugInFolderPath, _iv);

            // 'Activate' class name must be encrypted.
            //
            string activateClassName = Third.Common.Crypt.DecryptFromBase64(ActivateClassName, _iv);

            // _plugIns is created only here, so GetPlugIn must not run before this line; iterating
            // a null list would throw. Each LoadPlugIns(string) call below also clears it before
            // refilling.
            _plugIns = new List<object>();

            // Looks for a system drive labelled RECOVERY whose name occurs inside the decrypted
            // folder path. A null result only produces a log message, and loading from that folder
            // is attempted either way.
            if (DriveList.SystemDrives.Find((x) => (x.VolumeLabel == @"RECOVERY") && (pluginFolderPath.Contains(x.Name))) == null)
            {
                log("Cannot find default plug-ins folder.");
            }
            // False means nothing loaded: the folder is missing, it has no matching files, or
            // every file failed. Errors for individual files are traced inside LoadPlugIns, not
            // here.
            if (!this.LoadPlugIns(pluginFolderPath))
            {
                log("Error occurred while loading plug-ins.");
            }

            // This is the local folder. The default folder is in pluginFolderPath, whose name
            // differs from this one only in letter case.
            string plugInFolderPath = Third.Common.Crypt.DecryptFromBase64(LocalPlugInFolderPath, _iv);

            // If there is no plug-in, search local plug-ins.
            //
            if (GetPlugIn("Model") == null)
            {
                // GetPlugIn falls back to _defaultProductProperty, which is still null here
                // because InitializeDefaultProperty has not run yet. A null result therefore means
                // no loaded plug-in exposes a Model property.
                log("No plug-in was loaded.");

                // LoadPlugIns clears _plugIns first. Plug-ins from the default folder that lack
                // Model are dropped here even when the local folder yields nothing.
                if (!this.LoadPlugIns(plugInFolderPath))
                {
                    // After a false result _plugIns is empty, so the next Model test falls through
                    // to the default property path.
                    log("Error occurred while loading local plug-ins.");
                }

                // Check if there is a plug-in.
                //
                if (GetPlugIn("Model") == null)
                {
                    // Both plug-in folders gave nothing with a Model property. The default built
                    // here uses HardwareModel, because the failed local load cleared _plugIns and
                    // left it empty.
                    log("Loading default product identifiers.");

                    // Use default values.
                    //
                    InitializeDefaultProperty();
                }
            }
            else
            {
                // This second scan only reports when the two folders disagree on the model. Its
                // objects are never added to _plugIns, so GetPlugIn still answers from the first
                // folder alone.
                var plugins = LoadPlugIns(pluginFolderPath, "*.tda", activateClassName).ToList();
                // Both folders are decrypted and instantiated again here. The new objects are used
                // only to compare their Model values and are then discarded.
                plugins.AddRange(LoadPlugIns(plugInFolderPath, "*.tda", activateClassName));

                if (plugins.Any())
                {
                    // Every object returned here is assumed to expose Model through dynamic
                    // binding. An object without it throws at run time, and the constructor does
                    // not catch that.
                    var models = (from x in plugins select (ProductModelIdentifier)((dynamic)x).Model).Distinct().ToArray();
                    // Distinct collapses equal models. Two plug-ins both reporting Solo_2Ch give
                    // one entry and no log line, while Solo_2Ch plus Solo_1Ch give two entries and
                    // a log line.
                    if (models.Length > 1)
                    {
                        // ToAlias gives each model's Alias text, and the texts are joined with ",
                        // ".
                        log("Detected models : " + string.Join(", ", from x in models select x.ToAlias()));
                    }
                }
            }

            // Decide operational model.
            //
            this.SoftwareModel = (ProductModelIdentifier)GetPlugIn("Model").Model;
            // SoftwareModel comes from the first plug-in exposing Model. When there is none, it
            // comes from the default property built from HardwareModel.
            var logmsg = "Model: " + SoftwareModel.ToAlias();
            // A Solo_2Ch machine running Solo_1Ch software is the one accepted pairing of
            // differing models. Every other difference is logged as a mismatch but still runs with
            // the software model.
            if ((this.HardwareModel != this.SoftwareModel) &&
                !((this.HardwareModel == ProductModelIdentifier.Solo_2Ch && this.SoftwareModel == ProductModelIdentifier.Solo_1Ch)))
            {
                // Example: Plus_2Ch hardware with Solo_2Ch software logs a warning. Solo_2Ch
                // hardware with Solo_1Ch software, or equal models, logs at Info.
                Logger.Process.Warn(logmsg + " (mismatch model)");
            }
            else
            {
                Logger.Process.Info(logmsg);
            }

            // LazyInitializer builds the default only on the first call. When the fallback branch
            // above already built it from HardwareModel, this call keeps that instance. Otherwise
            // it is built now from SoftwareModel, since plug-ins are present.
            InitializeDefaultProperty();

            // Decide operational feature.
            //
            this.SoftwareFeatures = ((ProductFeatureIdentifier)GetPlugIn("Features").Features) | _defaultProductProperty.Features;
            // Features granted by the plug-in are ORed with the default table's features for the
            // model. A plug-in can add features but cannot remove the defaults.
            Logger.Process.Info("Feature: " + SoftwareFeatures.ToAlias());

            // Decide operational generation.
            //
            this.SoftwareGeneration = (ProductGenerationIdentifier)GetPlugIn("Generation").Generation;
            // Generation is never assigned in ProductProperty, so a default-only setup keeps the
            // enum's default value. This log line is printed only when that value differs from
            // Unknown.
            if (this.SoftwareGeneration != ProductGenerationIdentifier.Generation_Default)
            {
                Logger.Process.Info("Generation: " + SoftwareGeneration.ToAlias());
            }

            // This must run after SoftwareFeatures is set, because every filter below reads
            // Features, which returns SoftwareFeatures.
            ApplyFeaturesToConfigCandidates();

            // Board properties.
            //
            this.BoardProperties = (IDictionary<IoBoard, IDictionary<IoTerminal, TerminalAssignment[]>>)GetPlugIn("BoardProperties").BoardProperties;
        }

        /// <summary>
        /// This is lazy and runs its WMI queries only when enumerated. It yields one entry per
        /// logical drive on USB disks whose PNP id starts with the recovery stick prefix, as
        /// (model, drive letter, volume name).
        /// </summary>
        private static IEnumerable<(string, string, string)> GetRecoveryDriveInfoCollection()
        {
            // Search for USB storage device.
            //
            string q = "SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'";
            // Only USB disk drives are queried. The PNP prefix test below then narrows them to one
            // stick type.
            foreach (ManagementObject d in new ManagementObjectSearcher(q).Get())
            {
                // A null Model or PNPDeviceID makes ToString throw. Because the method is lazy,
                // the exception surfaces at the constructor's ToArray call, which has no try.
                string model = d["Model"].ToString();
                // The prefix test uses StartsWith with default rules, which are case-sensitive, so
                // the PNP id must carry the prefix in exactly this case.
                string pnp = d["PNPDeviceID"].ToString();

                // GH PICO Drive
                //
                if (pnp.StartsWith(@"USBSTOR\DISK&VEN_GH&PROD_PICODRIVE"))
                {
                    // Get associated partitions.
                    //
                    q = "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + (d.Properties["DeviceID"].Value)?.ToString() + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
                    // ASSOCIATORS OF walks from the disk to its partitions here, and from each
                    // partition to its logical disks in the inner loop.
                    foreach (ManagementObject p in new ManagementObjectSearcher(q).Get())
                    {
                        // Get associated logical drives.
                        //
                        q = "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + (p["DeviceID"])?.ToString() + "'} WHERE AssocClass = Win32_LogicalDiskToPartition";
                        foreach (ManagementObject l in new ManagementObjectSearcher(q).Get())
                        {
                            // Name is the drive letter with its colon, such as "E:". That is the
                            // text the constructor filters on.
                            string driveLetter = l["Name"].ToString();
                            // This assumes VolumeName is set. An unlabelled volume whose property
                            // is null makes ToString throw.
                            string volumeName = l["VolumeName"].ToString();

                            // One tuple is yielded per logical drive. A stick whose partitions
                            // carry two letters yields two entries, and both are listed when
                            // neither is E:.
                            yield return (model, driveLetter, volumeName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The result is the first logical drive whose name equals driveLetter, compared exactly,
        /// for example "E:". When no disk holds that letter, all three fields are empty.
        /// </summary>
        private static (string, string, string) GetDriveInfoByDriveLetter(string driveLetter)
        {
            // Search for storage device.
            //
            string q = "SELECT * FROM Win32_DiskDrive";
            // Unlike the USB search, every disk drive is queried here, internal ones included.
            foreach (ManagementObject d in new ManagementObjectSearcher(q).Get())
            {
                // A null Model or PNPDeviceID still throws on ToString. This method has no try,
                // and neither does its call site in the constructor.
                string model = d["Model"].ToString();
                string pnp = d["PNPDeviceID"].ToString();

                // Get associated partitions.
                //
                q = "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + (d.Properties["DeviceID"].Value)?.ToString() + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
                foreach (ManagementObject p in new ManagementObjectSearcher(q).Get())
                {
                    // Get associated logical drives.
                    //
                    q = "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + (p["DeviceID"])?.ToString() + "'} WHERE AssocClass = Win32_LogicalDiskToPartition";
                    foreach (ManagementObject l in new ManagementObjectSearcher(q).Get())
                    {
                        // Unlike the USB search, a null VolumeName is tolerated and becomes empty
                        // text.
                        string volumeName = l["VolumeName"]?.ToString() ?? string.Empty;

                        // The comparison is exact, so "e:" does not match "E:".
                        if (driveLetter == l["Name"].ToString())
                        {
                            // The first match ends the search, and the remaining WQL results are
                            // never enumerated.
                            return (model, driveLetter, volumeName);
                        }
                    }
                }
            }

            return (string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Product id of the physical drive that holds the configured data path, with trailing
        /// spaces removed. HardwareModel is derived from it.
        /// </summary>
        public string DataDriveProductId { get; }

        /// <summary>
        /// True when that drive reports a seek penalty. It chooses between the two RAID 0 models.
        /// </summary>
        public bool IncursSeekPenalty { get; }

        public string HostName { get; }

        /// <summary>
        /// SMBIOSBIOSVersion of the first BIOS instance, or null when WMI lists none.
        /// </summary>
        public string BiosVersion { get; }

        /// <summary>
        /// The first processor as "Name (Description)", or null when WMI lists none.
        /// </summary>
        public string ProcessorInfo { get; }

        /// <summary>
        /// Never null once construction completes. It holds either the description of the E: stick
        /// or "Not found".
        /// </summary>
        public string RecoveryMediaInfo { get; }

        /// <summary>
        /// Product, Version and Description are all null when there is no entry assembly.
        /// </summary>
        public string Product { get; }

        public string Version { get; }

        public string Description { get; }

        /// <summary>
        /// Null when the display adapter probe failed or found no controller.
        /// </summary>
        public DisplayAdapterInfo DisplayAdapterDriverInfo { get; }

        /// <summary>
        /// Set by the data drive switch, or forced to Solo_2Ch when there is no entry assembly. It
        /// is also the model the default property uses when no plug-in loaded.
        /// </summary>
        public ProductModelIdentifier HardwareModel { get; }

        /// <summary>
        /// Compared against HardwareModel in the constructor only for logging. A mismatch never
        /// stops construction.
        /// </summary>
        public ProductModelIdentifier SoftwareModel { get; }

        public ProductFeatureIdentifier SoftwareFeatures { get; }

        /// <summary>
        /// From the first plug-in that declares Generation. The default property leaves it at the
        /// enum default.
        /// </summary>
        public ProductGenerationIdentifier SoftwareGeneration { get; }

        /// <summary>
        /// These three members expose the software values. Callers using Features, Model or
        /// Generation see what plug-ins or defaults decided, not the hardware probe.
        /// </summary>
        public ProductFeatureIdentifier Features => SoftwareFeatures;

        public ProductModelIdentifier Model => SoftwareModel;

        /// <summary>
        /// The internal setter lets code in the same assembly change SubModel after construction.
        /// The constructor itself leaves it at the default.
        /// </summary>
        public ProductSubModelIdentifier SubModel { get; internal set; }

        public ProductGenerationIdentifier Generation => SoftwareGeneration;

        /// <summary>
        /// Null when the registry read threw. Otherwise it holds the registry value or the marker
        /// text.
        /// </summary>
        public string RecoveryImageIdentifier { get; }

        /// <summary>
        /// Private. Outside code reaches the layouts only through GetTerminalProperties,
        /// GetTerminalAssignments and the channel helpers.
        /// </summary>
        private IDictionary<IoBoard, IDictionary<IoTerminal, TerminalAssignment[]>> BoardProperties { get; }

        /// <summary>
        /// This returns null, not an empty map, for a board with no layout, such as Storm3G or
        /// Unknown.
        /// </summary>
        public IDictionary<IoTerminal, TerminalAssignment[]> GetTerminalProperties(IoBoard ioBoard)
        {
            IDictionary<IoTerminal, TerminalAssignment[]> ret;

            // TryGetValue avoids KeyNotFoundException. When a plug-in supplies BoardProperties,
            // its dictionary decides which boards exist here.
            if (!this.BoardProperties.TryGetValue(ioBoard, out ret))
            {
                return null;
            }

            // The stored inner dictionary is returned itself, not a copy, so changes made through
            // it affect every later lookup for that board.
            return ret;
        }

        public IDictionary<IoTerminal, TerminalAssignment[]> GetTerminalProperties(Third.Config.IoBoard ioBoard)
        {
            // The config enum value is converted by ConvertTo and then looked up as in the IoBoard
            // overload.
            return this.GetTerminalProperties(ioBoard.ConvertTo());
        }

        /// <summary>
        /// The alias is matched exactly against the Alias attribute, for example "KONA 5" selects
        /// KONA5. An unknown alias returns null.
        /// </summary>
        public IDictionary<IoTerminal, TerminalAssignment[]> GetTerminalProperties(string ioBoardAlias)
        {
            // Enum.GetValues walks every IoBoard member. An alias of a member without a layout row
            // still matches and then returns null through the overload.
            foreach (IoBoard x in Enum.GetValues(typeof(IoBoard)))
            {
                if (ioBoardAlias == x.ToAlias())
                {
                    return this.GetTerminalProperties(x);
                }
            }

            return null;
        }

        /// <summary>
        /// This is an empty sequence when the board or the mode has no entry, so callers never see
        /// null.
        /// </summary>
        public static IEnumerable<TerminalAssignment> GetTerminalAssignments(IoBoard ioBoard, IoTerminal ioTerminal)
        {
            // Uses the static Accessor, so the first call triggers all constructor probing and
            // plug-in loading.
            IDictionary<IoTerminal, TerminalAssignment[]> boardProperties = Accessor.GetTerminalProperties(ioBoard);
            if (boardProperties == null)
            {
                // A board without a layout ends the sequence before anything is yielded.
                yield break;
            }

            if (!boardProperties.ContainsKey(ioTerminal))
            {
                // A mode the board does not list also yields nothing, not null.
                yield break;
            }

            // Items are yielded one at a time, so callers never receive the stored array and
            // cannot replace its elements.
            foreach (var x in boardProperties[ioTerminal])
            {
                yield return x;
            }
        }

        /// <summary>
        /// This searches the mode across all boards, not only the fitted board. It drops P3 unless
        /// HdSdiPlay is licensed, and R2 and R3 unless HdSdiRec is licensed. Distinct leaves one
        /// entry per channel, for example R1, P1 and P2 for IOMode when neither feature is present.
        /// </summary>
        private static IEnumerable<ChannelType> GetChannels(Predicate<TerminalAssignment> predicate, IoTerminal ioTerminal)
        {
            // GetAccessor returns the static instance, so the first call runs the whole startup
            // probing if it has not run yet.
            ProductFeatureIdentifier features = GetAccessor().Features;

            // Read inside out: gather each board's rows for ioTerminal, flatten them, keep rows
            // the predicate accepts, drop licence-gated channels, then project to Channel. For
            // IoTerminal_3in0outSDI in the built-in table, five boards contribute R1, R2 and R3.
            // Without HdSdiRec only R1 can remain, provided the predicate accepts it.
            return (from x in (from x in (from x in (from x in Accessor.BoardProperties where x.Value.ContainsKey(ioTerminal) select x.Value[ioTerminal]).SelectMany(x => x) where predicate(x) select x)
                               where (features.HasFlag(ProductFeatureIdentifier.HdSdiPlay) || (x.Channel != ChannelType.P3)) && (features.HasFlag(ProductFeatureIdentifier.HdSdiRec) || ((x.Channel != ChannelType.R2) && (x.Channel != ChannelType.R3)))
                               select x).Select(x => x.Channel)
                    select x).Distinct();
        }

        /// <summary>
        /// Get channels of IoMode terminal.
        /// </summary>
        /// <param name="ioTerminal">IoTerminal.</param>
        /// <returns></returns>
        public static IEnumerable<ChannelType> GetIoModeChannels(IoTerminal ioTerminal)
        {
            // Sync rows with ChannelType.None are kept only if the channel extension methods class
            // None as a player or recorder channel.
            return GetChannels(x => x.Channel.IsPlayerChannel() || x.Channel.IsRecorderChannel(), ioTerminal);
        }

        /// <summary>
        /// Get recorder channels of terminal.
        /// </summary>
        /// <param name="ioTerminal">IoTerminal.</param>
        /// <returns></returns>
        public static IEnumerable<ChannelType> GetRecorderChannels(IoTerminal ioTerminal)
        {
            // Keeps rows whose channel IsRecorderChannel accepts. GetChannels then drops R2 and R3
            // unless HdSdiRec is licensed.
            return GetChannels(x => x.Channel.IsRecorderChannel(), ioTerminal);
        }

        /// <summary>
        /// Get player channels of terminal.
        /// </summary>
        /// <param name="ioTerminal">IoTerminal.</param>
        /// <returns></returns>
        public static IEnumerable<ChannelType> GetPlayerChannels(IoTerminal ioTerminal)
        {
            // Keeps rows whose channel IsPlayerChannel accepts. P3 survives GetChannels only when
            // HdSdiPlay is licensed.
            return GetChannels(x => x.Channel.IsPlayerChannel(), ioTerminal);
        }

        /// <summary>
        /// Returns a new list with one instance for each ".tda" file that decrypts with className
        /// and contains that type. File errors are traced and skipped, so a bad file never throws
        /// out of here, and the order follows whatever GetFiles returns.
        /// </summary>
        private static IEnumerable<object> LoadPlugIns(string plugInFolderPath, string fileFilter, string className)
        {
            var plugInList = new List<object>();

            // Constructing DirectoryInfo does not touch the disk. Exists below does that check.
            var plugInFolderInfo = new DirectoryInfo(plugInFolderPath);
            if (plugInFolderInfo.Exists)
            {
                // With TopDirectoryOnly, plug-ins in subfolders are never found.
                foreach (var plugInFileInfo in plugInFolderInfo.GetFiles(fileFilter, SearchOption.TopDirectoryOnly))
                {
                    // The "*.tda" search pattern can also match longer extensions that begin with
                    // ".tda". This exact comparison keeps only files whose extension is exactly
                    // PlugInExtension.
                    if (Path.GetExtension(plugInFileInfo.Name) != PlugInExtension)
                    {
                        // Invalid file.
                        //
                        continue;
                    }

                    try
                    {
                        // The stream receives the decrypted bytes and is disposed once this file
                        // is done, whether or not loading succeeded.
                        using (var stream = new MemoryStream())
                        {
                            // The decrypted image stays in memory and is loaded from the buffer,
                            // so no plain assembly file is written to disk. A false result skips
                            // the file without a log entry.
                            if (Third.Common.Crypt.DecryptFileToStream(plugInFileInfo.FullName, stream, className))
                            {
                                // Load from memory stream in instead of direct file path.
                                //
                                var assembly = Assembly.Load(stream.GetBuffer());
                                // The class name is both the decryption input and the type looked
                                // up in the loaded assembly. Each plug-in file must therefore
                                // contain a type with exactly that full name.
                                var type = assembly.GetType(className);

                                // GetType returns null when the assembly lacks className, and
                                // CreateInstance then throws ArgumentNullException into the catch
                                // below. The type also needs a public parameterless constructor.
                                plugInList.Add(Activator.CreateInstance(type));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing file is logged and skipped so the remaining files in the
                        // folder can still load. The method then returns whatever did load,
                        // possibly an empty list.
                        TraceHelper.Log.TraceWarning(string.Format("Caught exception while loading {0}: {1}", plugInFileInfo.FullName, ex));
                    }
                }
            }
            else
            {
                // A missing folder is not an error here. The caller sees an empty list and decides
                // what to do.
                TraceHelper.Log.TraceWarning(@"PlugIn folder " + plugInFolderPath + ": not found");
            }

            return plugInList;
        }

        /// <summary>
        /// Refills the shared _plugIns from one folder and reports whether anything loaded.
        /// </summary>
        private bool LoadPlugIns(string plugInFolderPath)
        {
            // Each call replaces the previous contents of _plugIns. When the local folder is
            // loaded after the default folder, only the local plug-ins remain.
            _plugIns.Clear();

            // The class name is decrypted again on every call instead of being passed in from the
            // constructor.
            string activateClassName = Third.Common.Crypt.DecryptFromBase64(ActivateClassName, _iv);

            // ToArray runs the load once, so both Any checks below see the same result.
            var plugins = LoadPlugIns(plugInFolderPath, "*.tda", activateClassName).ToArray();
            if (plugins.Any())
            {
                _plugIns.AddRange(plugins);
            }

            // False covers a missing folder, an empty folder and a folder whose files all failed.
            return plugins.Any();
        }

        public static ProductSpecification GetAccessor()
        {
            // The first caller of any member that reaches Accessor pays for all WMI, registry and
            // plug-in work before it gets an instance.
            return Accessor;
        }

        /// <summary>
        /// Returns a dynamic object so callers can read Model, Features and the rest without a
        /// shared interface. A missing member fails only at run time.
        /// </summary>
        private static dynamic GetPlugIn(string propertyName)
        {
            // Plug-ins are searched in load order, and the first one that declares the property
            // wins. Different properties may therefore come from different plug-ins.
            foreach (var x in _plugIns)
            {
                // Type.GetProperty(name) finds only public properties. It throws
                // AmbiguousMatchException when more than one property has that name, for example
                // through hiding in a derived class.
                if (x.GetType().GetProperty(propertyName) != null)
                {
                    // The plug-in object itself is returned, not the property value. The caller
                    // reads the property through dynamic binding.
                    return x;
                }
            }

            // This is null until InitializeDefaultProperty has run. The constructor relies on that
            // for its "no plug-in" test.
            return _defaultProductProperty;
        }

        /// <summary>
        /// Safe to call more than once, because only the first call creates an instance.
        /// </summary>
        private void InitializeDefaultProperty()
        {
            // Example: when plug-ins loaded and report Solo_1Ch, the default is built for
            // Solo_1Ch. Its Features, ProductFeatureIdentifier.Solo_1Ch, are later ORed into
            // SoftwareFeatures. The factory reads _plugIns when it runs.
            LazyInitializer.EnsureInitialized(ref _defaultProductProperty, () => new ProductProperty(_plugIns.Any() ? SoftwareModel : HardwareModel));
        }

        /// <summary>
        /// Every filter below narrows the candidates left by the filters before it. Several blocks
        /// can trim the same IOTerminal item, and the effects add up. Any exception ends the
        /// remaining steps without a log entry.
        /// </summary>
        private void ApplyFeaturesToConfigCandidates()
        {
            // UpdateCandidates logs its own failures at Debug before rethrowing to the catch here.
            // Binding errors on the dynamic accessors reach that catch without any log entry.
            try
            {
                // No HD-SDI REC/PLAY
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiRecPlay))
                {
                    // Each recorder channel's config accessor is resolved through dynamic binding,
                    // so a channel without Video.InputFormat throws and falls to the catch below.
                    foreach (dynamic configAccessor in ChannelTypeExtension.GetRecorderChannels().Select(ch => ch.GetConfigAccessor()))
                    {
                        // The Item cast turns the dynamic result into the static type
                        // UpdateCandidates takes. Both the HD and the UHD input format lists are
                        // filtered.
                        UpdateCandidates((Item)configAccessor.Video.InputFormat.Item, IsHdSdiVideoFormat);
                        UpdateCandidates((Item)configAccessor.Video.InputFormatUHD.Item, IsHdSdiVideoFormat);
                    }
                }

                // No HD-SDI PLAY format
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiPlayFormat))
                {
                    // Each player's HD and UHD format lists get the same test as recorder inputs.
                    // "3840x2160 50p" is removed, and "1280x720 50p" stays.
                    UpdateCandidates(Config.P1.Video.Format.Item, IsHdSdiVideoFormat);
                    UpdateCandidates(Config.P1.Video.FormatUHD.Item, IsHdSdiVideoFormat);
                    UpdateCandidates(Config.P2.Video.Format.Item, IsHdSdiVideoFormat);
                    UpdateCandidates(Config.P2.Video.FormatUHD.Item, IsHdSdiVideoFormat);
                    UpdateCandidates(Config.P3.Video.Format.Item, IsHdSdiVideoFormat);
                    UpdateCandidates(Config.P3.Video.FormatUHD.Item, IsHdSdiVideoFormat);
                }

                // No HD-SDI PLAY
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiPlay))
                {
                    // IOTerminal keeps only candidates with at most two outputs. A candidate whose
                    // text contains "0in3out" is removed.
                    UpdateCandidates(General.IOMode.IOTerminal.Item, IsStandardOutput_IOTerminal);
                    // Only the five modes IsStandardOutput_AudioOutputMode lists survive in the
                    // audio output list.
                    UpdateCandidates(General.AudioOutputMode.Item, IsStandardOutput_AudioOutputMode);
                    // Both LTC outputs keep only Off and P1.
                    UpdateCandidates(General.LtcOutput.Ch1.Item, IsStandardOutput_LtcOutput);
                    UpdateCandidates(General.LtcOutput.Ch2.Item, IsStandardOutput_LtcOutput);

                    // All eight GPI output tallies are reduced to the five standard sources.
                    UpdateCandidates(GPI.Output._1.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._2.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._3.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._4.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._5.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._6.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._7.Tally.Item, IsStandardOutput_GpiOutputTally);
                    UpdateCandidates(GPI.Output._8.Tally.Item, IsStandardOutput_GpiOutputTally);
                }

                // No HD-SDI REC
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiRec))
                {
                    // The IOTerminal list is trimmed again, this time by input count, on top of
                    // any output trimming above. Without both features, only modes with at most
                    // two inputs and two outputs remain.
                    UpdateCandidates(General.IOMode.IOTerminal.Item, IsStandardInput_IOTerminal);
                    // The audio list uses the output-mode filter here too, so lacking HdSdiRec
                    // trims it just as lacking HdSdiPlay does. Applying it twice removes nothing
                    // more.
                    UpdateCandidates(General.AudioOutputMode.Item, IsStandardOutput_AudioOutputMode);
                }

                // No Second Player
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.SecondPlayer))
                {
                    // Each of these filters removes exactly one mode alias and leaves every other
                    // candidate in place.
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_1in1outQL.ToAlias()));
                }

                // No Player
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.Player))
                {
                    // Each licence gate is independent. A model with Player but not DualPlayer1
                    // keeps 0in2outQL and loses 0in3outQL.
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_0in2outQL.ToAlias()));
                }

                // No DualPlayer/1
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.DualPlayer1))
                {
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_0in3outQL.ToAlias()));
                }

                // No DualPlayer/2
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.DualPlayer2))
                {
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_1in2outQL.ToAlias()));
                }

                // No DualPlayer/3
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.DualPlayer3))
                {
                    // These filters compare alias text. A mode already removed by an earlier
                    // filter is simply absent, and this filter then changes nothing.
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_2in1outQL.ToAlias()));
                }

                // No DualView/2
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.DualView2))
                {
                    UpdateCandidates(General.IOMode.IOTerminal.Item, p => (p != IoTerminal.IoTerminal_3in0outQL.ToAlias()));
                }

                // No AVC
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.Avc))
                {
                    // Each recorder channel's compression category list loses the AVC alias. This
                    // loop also binds dynamically and can throw into the outer catch.
                    foreach (dynamic configAccessor in ChannelTypeExtension.GetRecorderChannels().Select(ch => ch.GetConfigAccessor()))
                    {
                        // The cast is needed because the dynamic expression has no static type for
                        // UpdateCandidates to accept.
                        UpdateCandidates((Item)configAccessor.Compression.RecordSetting.Category.Item, codec => (codec != RecordFormatCategory.Avc.ToAlias()));
                    }

                    // The AVI export list is filtered once, outside the loop.
                    UpdateCandidates(Config.Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory.Item, codec => (codec != ConvertFormatCategory.Avc.ToAlias()));
                }

                // No H.264
                //
                if (!this.Features.HasFlag(ProductFeatureIdentifier.H264))
                {
                    // H.264 removal touches only the export list. Recorder category lists are not
                    // changed by this block.
                    UpdateCandidates(Config.Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory.Item, codec => (codec != ConvertFormatCategory.H264.ToAlias()));
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Only these five tally sources stay available when HD-SDI playback is not licensed.
        /// </summary>
        private bool IsStandardOutput_GpiOutputTally(string tally)
        {
            // Candidate text must equal the ToAlias output exactly. Any tally alias outside these
            // five is removed.
            return (tally == GpiOutputChannel.Play.ToAlias())
                || (tally == GpiOutputChannel.Rec.ToAlias())
                || (tally == GpiOutputChannel.RecPause.ToAlias())
                || (tally == GpiOutputChannel.StatusA.ToAlias())
                || (tally == GpiOutputChannel.StatusB.ToAlias());
        }

        private bool IsStandardOutput_LtcOutput(string ltc)
        {
            // A candidate equal to LtcOutputChannel.P1's alias passes, and so does Off. Every
            // other channel alias is removed.
            return (ltc == LtcOutputChannel.Off.ToAlias()) || (ltc == LtcOutputChannel.P1.ToAlias());
        }

        private bool IsStandardOutput_AudioOutputMode(string mode)
        {
            // Five modes pass. Any other AudioOutputMode alias is removed from the list.
            return (mode == AudioOutputMode.Audio4chMode1.ToAlias())
                || (mode == AudioOutputMode.Audio4chMode2.ToAlias())
                || (mode == AudioOutputMode.Audio8ch.ToAlias())
                || (mode == AudioOutputMode.Off.ToAlias())
                || (mode == AudioOutputMode.Cmcp.ToAlias());
        }

        /// <summary>
        /// For "2in2out" the output count 2 passes, and for "1in4out" the count 4 is removed. Text
        /// without the pattern, or with no digits before "out", fails TryParse and is removed.
        /// </summary>
        private bool IsStandardOutput_IOTerminal(string terminal)
        {
            // The pattern is not anchored and ignores case, so it finds the first
            // digits-in-digits-out group anywhere in the text. "MODE_1IN2OUT_SDI" yields 1 and 2.
            var re = new Regex(@"([0-9]*)in([0-9]*)out", RegexOptions.IgnoreCase);
            Match m = re.Match(terminal);

            // val <= 2 means that 0, 1 or 2 outputs pass.
            return m.Success
                && int.TryParse(m.Groups[2].Value, out int val) && (val <= 2);
        }

        /// <summary>
        /// The input count is tested the same way. For "4in0out" the count 4 is removed.
        /// </summary>
        private bool IsStandardInput_IOTerminal(string terminal)
        {
            var re = new Regex(@"([0-9]*)in([0-9]*)out", RegexOptions.IgnoreCase);
            Match m = re.Match(terminal);

            // Group 1, the input count, is tested here. "2in1out" stays and "3in0out" is removed.
            return m.Success
                && int.TryParse(m.Groups[1].Value, out int val) && (val <= 2);
        }

        /// <summary>
        /// A format passes when it does not match the pattern, or when it is at least 1920x1080 at
        /// 30p or below, or when IsHdSdiVideoFormat accepts it. For example, "3840x2160 29.97p"
        /// passes and "3840x2160 59.94p" fails.
        /// </summary>
        public static bool Is15GSdiVideoFormat(string format)
        {
            // The pattern is anchored, so the whole text must be width x height, whitespace, a
            // numeric rate and "p". "1920x1080i 29.97" does not match and so passes.
            var re = new Regex(@"^(\d+)x(\d+)\s+([\d\.]+)p$");
            Match m = re.Match(format);
            // Example: "1280x720 59.94p" matches and fails the 1920x1080 clause, but passes
            // through IsHdSdiVideoFormat because both sides are under the limits. "1920x1080 60p"
            // fails all three tests and returns false.
            return !m.Success ||
                ((int.Parse(m.Groups[1].Value) >= 1920) && (int.Parse(m.Groups[2].Value) >= 1080) && (float.Parse(m.Groups[3].Value) <= 30)) ||
                IsHdSdiVideoFormat(format);
        }

        /// <summary>
        /// The only formats rejected are 50, 59.94 or 60p formats at least 1920 wide or 1080 high.
        /// "1920x1080 59.94p" is rejected. "1280x720 59.94p" passes, and so does "1920x1080
        /// 29.97p", because it does not match the pattern.
        /// </summary>
        private static bool IsHdSdiVideoFormat(string format)
        {
            // Both dimensions must be under the limits to pass, so "1920x720 60p" fails because
            // its width reaches 1920.
            var re = new Regex(@"^(\d+)x(\d+)\s+(50|59.94|60)p$");
            Match m = re.Match(format);
            return !m.Success ||
                ((int.Parse(m.Groups[1].Value) < 1920) && (int.Parse(m.Groups[2].Value) < 1080));
        }

        /// <summary>
        /// Only the listed recorder and player format items are checked. Any other type or value is
        /// accepted.
        /// </summary>
        public bool ValidateConfiguration(Type type, string value)
        {
            // No HD-SDI REC
            //
            if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiRecPlay))
            {
                // Types are compared with ==, so only these exact config types are checked. A
                // derived type does not match any of them.
                if ((typeof(Config.R1.Video.InputFormat) == type) ||
                    (typeof(Config.R1.Video.InputFormatUHD) == type) ||
                    (typeof(Config.R2.Video.InputFormat) == type) ||
                    (typeof(Config.R2.Video.InputFormatUHD) == type) ||
                    (typeof(Config.R3.Video.InputFormat) == type) ||
                    (typeof(Config.R3.Video.InputFormatUHD) == type))
                {
                    // Returns immediately for a recorder format type, so the player checks below
                    // are never reached for it.
                    return IsHdSdiVideoFormat(value);
                }
            }

            // No HD-SDI PLAY
            //
            if (!this.Features.HasFlag(ProductFeatureIdentifier.HdSdiPlayFormat))
            {
                // The player check runs only when the recorder branch did not return.
                if ((typeof(Config.P1.Video.Format) == type) ||
                    (typeof(Config.P1.Video.FormatUHD) == type) ||
                    (typeof(Config.P2.Video.Format) == type) ||
                    (typeof(Config.P2.Video.FormatUHD) == type) ||
                    (typeof(Config.P3.Video.Format) == type) ||
                    (typeof(Config.P3.Video.FormatUHD) == type))
                {
                    // Player format types get the same format test as recorder inputs.
                    return IsHdSdiVideoFormat(value);
                }
            }

            // Unlisted types pass. Once HdSdiRecPlay and HdSdiPlayFormat are both licensed, every
            // type passes.
            return true;
        }

        /// <summary>
        /// The item's private _candidates and _value fields are rewritten through reflection. A
        /// null item, or an item without a string list in _candidates, is left unchanged.
        /// </summary>
        public static void UpdateCandidates(Item item, Func<string, bool> filter)
        {
            try
            {
                // Get FieldInfo.
                //
                var itemCandidatesFieldInfo = item?.GetType().GetField("_candidates", BindingFlags.Instance | BindingFlags.NonPublic);
                // A null item leaves itemCandidatesFieldInfo null, and the is-test on null fails,
                // so the method returns without change. GetField with NonPublic does not find
                // private fields declared in a base class of the runtime type, and such items also
                // return here.
                if (!(itemCandidatesFieldInfo?.GetValue(item) is List<string> candidates))
                {
                    return;
                }

                // A new filtered list replaces the stored one instead of being changed in place.
                // Code that still holds the old list keeps the unfiltered version. Select(s => s)
                // returns each string unchanged.
                candidates = candidates.Where(filter).Select(s => s).ToList();
                itemCandidatesFieldInfo.SetValue(item, candidates);

                // Get FieldInfo.
                //
                var itemValueFieldInfo = item.GetType().GetField("_value", BindingFlags.Instance | BindingFlags.NonPublic);
                // A null _value also fails the is-test. The method returns, and the value stays
                // null even though candidates remain.
                if (!(itemValueFieldInfo?.GetValue(item) is string value))
                {
                    // The candidate list has already been replaced at this point, so an early
                    // return here still keeps the filtering.
                    return;
                }
                // When the current value was filtered out, it is reset to the first remaining
                // candidate. If no candidates remain, it becomes null.
                if (!candidates.Contains(value))
                {
                    // The fallback order depends on the original candidate order, because Where
                    // keeps that order.
                    itemValueFieldInfo.SetValue(item, candidates.FirstOrDefault());
                }
            }
            catch (Exception e)
            {
                // The exception is logged and then rethrown, so the caller's own handler decides
                // what happens next.
                Logger.Event.Debug(e);
                // throw; keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
