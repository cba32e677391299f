
using Third.Common;
using Third.Common.Application;
using Third.Config;

using static Third.Common.Application.ProductSpecification;

using RecordStream = Third.Config.RecordStream;

namespace Cytaria.UI
{
    public static class IoTerminalExtensions
    {
        public static RecordStream GetRecordStream( this IoTerminal ioTerminal, ChannelType channel )
        {
            // UHD capture takes the quad-link stream whatever the channel.
            if ( General.IOMode.IOTerminal.CheckUhdCapture( ioTerminal ) )
            {
                return RecordStream.SDI_QFHD;
            }

            // Each recorder takes the SDI input of its own number.
            switch( channel )
            {
            case ChannelType.R2: return RecordStream.SDI_2;
            case ChannelType.R3: return RecordStream.SDI_3;
            default: return RecordStream.SDI_1;
            }
        }

        /// <summary>The video input the recorder channel takes in this I/O mode, as its setting names it (the alias).</summary>
        public static string GetInputType( this IoTerminal ioTerminal, ChannelType channel )
        {
            return ioTerminal.GetRecordStream( channel ).ToAlias();
        }

        /// <summary>The record stream a video input setting names (SDI 1 when it names none).</summary>
        public static RecordStream ToRecordStream( this string inputType )
        {
            return inputType.TryParseAlias( out RecordStream stream ) ? stream : RecordStream.SDI_1;
        }

        /// <summary>The I/O terminal mode a setting value names (its alias or its name).</summary>
        public static IoTerminal ToIoTerminal( this string value )
        {
            value.TryParseAlias( out IoTerminal ioTerminal );
            return ioTerminal;
        }

        /// <summary>Finds the member of T whose alias (or, failing that, whose name) is the value.</summary>
        public static bool TryParseAlias<T>( this string value, out T result ) where T : struct, System.Enum
        {
            foreach ( T member in System.Enum.GetValues( typeof( T ) ) )
            {
                if ( member.ToAlias() == value )
                {
                    result = member;
                    return true;
                }
            }
            return System.Enum.TryParse( value, out result ) && System.Enum.IsDefined( typeof( T ), result );
        }
    }
}
