/*
 * Identifies a recorder channel (values 1 to 3), a player channel (4 to 6) or the selected
 * channel, each with an AliasAttribute naming it.
 */
namespace Third.Common.Application
{
    public enum ChannelType
    {
        [AliasAttribute("None")]
        None = 0,

        [AliasAttribute("Recorder1")]
        R1 = 0x01,

        [AliasAttribute("Recorder2")]
        R2 = 0x02,

        [AliasAttribute("Recorder3")]
        R3 = 0x03,

        [AliasAttribute("Player1")]
        P1 = 0x04,

        [AliasAttribute("Player2")]
        P2 = 0x05,

        [AliasAttribute("Player3")]
        P3 = 0x06,

        [AliasAttribute("Selected Channel")]
        SelectedChannel = 0x07
    }
}
