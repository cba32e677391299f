using System;
using Third.Common;
using Third.Common.Application;

namespace Third.Config
{
    /// <summary>
    /// Settings values as the screens read them back from their lists: the alias text of a
    /// setting member parsed into the member, and the video input a recorder channel takes under
    /// an I/O terminal.
    /// </summary>
    public static class ConfigAliasExtensions
    {
        /// <summary>The member of <typeparamref name="T"/> whose alias (or name) is the text.</summary>
        public static bool TryParseAlias<T>(this string text, out T value) where T : struct, Enum
        {
            foreach (T member in Enum.GetValues(typeof(T)))
            {
                if (((Enum)(object)member).ToAlias() == text)
                {
                    value = member;
                    return true;
                }
            }
            value = default(T);
            return false;
        }

        /// <summary>The I/O terminal of the alias text; an unknown text gives the first terminal.</summary>
        public static IoTerminal ToIoTerminal(this string text)
        {
            text.TryParseAlias(out IoTerminal terminal);
            return terminal;
        }

        /// <summary>The recorder stream of the alias text; an unknown text gives the first input.</summary>
        public static RecordStream ToRecordStream(this string text)
        {
            text.TryParseAlias(out RecordStream stream);
            return stream;
        }

        /// <summary>
        /// The video input (RecordStream alias) the recorder channel takes under the terminal: NDI
        /// on the IP terminal, the quad-link input on the 4K terminals, otherwise the SDI input of
        /// the recorder's number.
        /// </summary>
        public static string GetInputType(this IoTerminal terminal, ChannelType channel)
        {
            switch (terminal)
            {
                case IoTerminal.IP:
                    return RecordStream.Ndi.ToAlias();
                case IoTerminal.IoTerminal_1in0outQL:
                case IoTerminal.IoTerminal_1in1outQL:
                case IoTerminal.IoTerminal_1in2outQL:
                case IoTerminal.IoTerminal_2in1outQL:
                case IoTerminal.IoTerminal_3in0outQL:
                case IoTerminal._4K60Hdmi12G:
                case IoTerminal._4K60Hdmi12GCinema:
                    return RecordStream.SDI_QFHD.ToAlias();
            }
            switch (channel)
            {
                case ChannelType.R2:
                    return RecordStream.SDI_2.ToAlias();
                case ChannelType.R3:
                    return RecordStream.SDI_3.ToAlias();
                default:
                    return RecordStream.SDI_1.ToAlias();
            }
        }
    }
}
