/*
 * Lists the channels the AMPClient code can name, with Unknown as the zero default.
 */
namespace Cytaria.UI.Remote.AMPClient
{
    public enum Channel
    {
        Unknown,

        CHN_VTR1,
        CHN_VTR2,
        CHN_VTR3,
        CHN_VTR4,

        CHN_R1,
        CHN_R2,
        CHN_R3,

        CHN_P1,
        CHN_P2,
        CHN_P3 
    }
}
