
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
            // UHD capture on any channel that is not 12G uses the four-IO layout, whatever the
            // channel type.
            if ( General.IOMode.IOTerminal.CheckUhdCapture( ioTerminal ) &&
                 !channel.Is12G() )
            {
                return RecordStream.FourIO;
            }

            switch( channel )
            {
            case ChannelType.SyncChannel: return RecordStream.TwoIoNiosync;
            case ChannelType.NioChannel: return RecordStream.TwoIoNio;
            // Every channel other than sync or NIO falls back to the two-IO NI layout.
            default: return RecordStream.TwoIoNi;
            }
        }
    }
}
