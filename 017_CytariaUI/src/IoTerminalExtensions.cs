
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
    }
}
