/*
 * Exposes a flat set of public, parameterless, void wrappers on WorkstationAppForm, each of which
 * forwards to the shared KS_Gen_xxCh_Load_x helper with three fixed arguments: a channel value,
 * the constant false, and a two-character slot string. There are three groups: 44 wrappers pinned
 * to ChannelType.P2 for slots "56" through "99", 100 pinned to ChannelType.P3 for "00" through
 * "99", and 51 that pass AfxGetApp.Channel.CurrentChannel for "00" through "50". No wrapper holds
 * state, reads a field or checks its input, so any validation of the slot string, and any failure,
 * happens inside the helper. The wrappers add no call-order requirement of their own.
 */
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation.Lib;


using Third.Common.Application;



using Cytaria.Resource;
using Cytaria.Mainte.Utils;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, Cytaria.UI.Graphics.Workstation.Lib.INotifyAppControl
    {
        #region [Public Functions]
        /// <summary>
        /// The P2 group starts at slot "56" rather than "00". A wrapper is tied to its slot only by
        /// its method-name suffix and its string literal, and the compiler does not relate the two.
        /// If a line is copied and only the name is changed, it still builds but sends the old
        /// slot. When you add or rename an entry, edit the suffix and the literal together.
        /// </summary>
        public void KS_Gen_P2Ch_Load_56() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "56"); }
        public void KS_Gen_P2Ch_Load_57() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "57"); }
        public void KS_Gen_P2Ch_Load_58() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "58"); }
        public void KS_Gen_P2Ch_Load_59() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "59"); }
        public void KS_Gen_P2Ch_Load_60() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "60"); }
        public void KS_Gen_P2Ch_Load_61() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "61"); }
        public void KS_Gen_P2Ch_Load_62() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "62"); }
        public void KS_Gen_P2Ch_Load_63() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "63"); }
        public void KS_Gen_P2Ch_Load_64() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "64"); }
        public void KS_Gen_P2Ch_Load_65() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "65"); }
        public void KS_Gen_P2Ch_Load_66() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "66"); }
        /// <summary>
        /// Each P2 wrapper hard-codes ChannelType.P2, so it does not follow the channel held in
        /// AfxGetApp.Channel.CurrentChannel. For example, KS_Gen_P2Ch_Load_67 always passes
        /// (ChannelType.P2, false, "67"), whichever channel is current.
        /// </summary>
        public void KS_Gen_P2Ch_Load_67() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "67"); }
        public void KS_Gen_P2Ch_Load_68() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "68"); }
        public void KS_Gen_P2Ch_Load_69() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "69"); }
        public void KS_Gen_P2Ch_Load_70() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "70"); }
        public void KS_Gen_P2Ch_Load_71() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "71"); }
        public void KS_Gen_P2Ch_Load_72() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "72"); }
        public void KS_Gen_P2Ch_Load_73() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "73"); }
        public void KS_Gen_P2Ch_Load_74() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "74"); }
        public void KS_Gen_P2Ch_Load_75() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "75"); }
        public void KS_Gen_P2Ch_Load_76() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "76"); }
        public void KS_Gen_P2Ch_Load_77() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "77"); }
        /// <summary>
        /// The slot is passed as text, not as an integer. The helper receives exactly the
        /// characters written here: "78" arrives as a two-character string, not as a number that
        /// would have to be formatted or padded later.
        /// </summary>
        public void KS_Gen_P2Ch_Load_78() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "78"); }
        public void KS_Gen_P2Ch_Load_79() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "79"); }
        public void KS_Gen_P2Ch_Load_80() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "80"); }
        public void KS_Gen_P2Ch_Load_81() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "81"); }
        public void KS_Gen_P2Ch_Load_82() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "82"); }
        public void KS_Gen_P2Ch_Load_83() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "83"); }
        public void KS_Gen_P2Ch_Load_84() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "84"); }
        public void KS_Gen_P2Ch_Load_85() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "85"); }
        public void KS_Gen_P2Ch_Load_86() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "86"); }
        public void KS_Gen_P2Ch_Load_87() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "87"); }
        public void KS_Gen_P2Ch_Load_88() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "88"); }
        /// <summary>
        /// In every wrapper of all three groups, the second argument is the literal false. None of
        /// them forwards true, so any behaviour the helper ties to a true value cannot be reached
        /// through these wrappers.
        /// </summary>
        public void KS_Gen_P2Ch_Load_89() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "89"); }
        public void KS_Gen_P2Ch_Load_90() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "90"); }
        public void KS_Gen_P2Ch_Load_91() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "91"); }
        public void KS_Gen_P2Ch_Load_92() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "92"); }
        public void KS_Gen_P2Ch_Load_93() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "93"); }
        public void KS_Gen_P2Ch_Load_94() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "94"); }
        public void KS_Gen_P2Ch_Load_95() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "95"); }
        public void KS_Gen_P2Ch_Load_96() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "96"); }
        public void KS_Gen_P2Ch_Load_97() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "97"); }
        public void KS_Gen_P2Ch_Load_98() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "98"); }
        /// <summary>
        /// Slot "99" ends the P2 group. Every slot string in this file is exactly two decimal
        /// digits, so the range cannot go past "99" without changing that width.
        /// </summary>
        public void KS_Gen_P2Ch_Load_99() { this.KS_Gen_xxCh_Load_x(ChannelType.P2, false, "99"); }

        /// <summary>
        /// The P3 group covers the whole two-digit range, with 100 wrappers from "00" to "99", each
        /// passing ChannelType.P3 and the same false flag. Single-digit slots keep their leading
        /// zero as text, so this call sends "00", never "0".
        /// </summary>
        public void KS_Gen_P3Ch_Load_00() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "00"); }
        public void KS_Gen_P3Ch_Load_01() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "01"); }
        public void KS_Gen_P3Ch_Load_02() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "02"); }
        public void KS_Gen_P3Ch_Load_03() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "03"); }
        public void KS_Gen_P3Ch_Load_04() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "04"); }
        public void KS_Gen_P3Ch_Load_05() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "05"); }
        public void KS_Gen_P3Ch_Load_06() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "06"); }
        public void KS_Gen_P3Ch_Load_07() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "07"); }
        public void KS_Gen_P3Ch_Load_08() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "08"); }
        /// <summary>
        /// From "09" to "10" the string stays two characters wide. The zero padding on "00" to "09"
        /// keeps all 100 P3 slot strings the same length.
        /// </summary>
        public void KS_Gen_P3Ch_Load_09() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "09"); }
        public void KS_Gen_P3Ch_Load_10() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "10"); }
        public void KS_Gen_P3Ch_Load_11() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "11"); }
        public void KS_Gen_P3Ch_Load_12() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "12"); }
        public void KS_Gen_P3Ch_Load_13() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "13"); }
        public void KS_Gen_P3Ch_Load_14() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "14"); }
        public void KS_Gen_P3Ch_Load_15() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "15"); }
        public void KS_Gen_P3Ch_Load_16() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "16"); }
        public void KS_Gen_P3Ch_Load_17() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "17"); }
        public void KS_Gen_P3Ch_Load_18() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "18"); }
        public void KS_Gen_P3Ch_Load_19() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "19"); }
        /// <summary>
        /// Each wrapper is one call statement with no return value and no try block. Any exception
        /// raised inside KS_Gen_xxCh_Load_x passes straight out to whoever called the wrapper.
        /// </summary>
        public void KS_Gen_P3Ch_Load_20() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "20"); }
        public void KS_Gen_P3Ch_Load_21() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "21"); }
        public void KS_Gen_P3Ch_Load_22() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "22"); }
        public void KS_Gen_P3Ch_Load_23() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "23"); }
        public void KS_Gen_P3Ch_Load_24() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "24"); }
        public void KS_Gen_P3Ch_Load_25() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "25"); }
        public void KS_Gen_P3Ch_Load_26() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "26"); }
        public void KS_Gen_P3Ch_Load_27() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "27"); }
        public void KS_Gen_P3Ch_Load_28() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "28"); }
        public void KS_Gen_P3Ch_Load_29() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "29"); }
        /// <summary>
        /// Apart from the channel value, a P3 wrapper matches the P2 wrapper with the same suffix.
        /// For example, KS_Gen_P3Ch_Load_60 and KS_Gen_P2Ch_Load_60 both send false and "60" and
        /// differ only in ChannelType.P3 versus ChannelType.P2.
        /// </summary>
        public void KS_Gen_P3Ch_Load_30() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "30"); }
        public void KS_Gen_P3Ch_Load_31() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "31"); }
        public void KS_Gen_P3Ch_Load_32() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "32"); }
        public void KS_Gen_P3Ch_Load_33() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "33"); }
        public void KS_Gen_P3Ch_Load_34() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "34"); }
        public void KS_Gen_P3Ch_Load_35() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "35"); }
        public void KS_Gen_P3Ch_Load_36() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "36"); }
        public void KS_Gen_P3Ch_Load_37() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "37"); }
        public void KS_Gen_P3Ch_Load_38() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "38"); }
        public void KS_Gen_P3Ch_Load_39() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "39"); }
        public void KS_Gen_P3Ch_Load_40() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "40"); }
        public void KS_Gen_P3Ch_Load_41() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "41"); }
        public void KS_Gen_P3Ch_Load_42() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "42"); }
        public void KS_Gen_P3Ch_Load_43() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "43"); }
        public void KS_Gen_P3Ch_Load_44() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "44"); }
        public void KS_Gen_P3Ch_Load_45() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "45"); }
        public void KS_Gen_P3Ch_Load_46() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "46"); }
        public void KS_Gen_P3Ch_Load_47() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "47"); }
        public void KS_Gen_P3Ch_Load_48() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "48"); }
        public void KS_Gen_P3Ch_Load_49() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "49"); }
        public void KS_Gen_P3Ch_Load_50() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "50"); }
        public void KS_Gen_P3Ch_Load_51() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "51"); }
        public void KS_Gen_P3Ch_Load_52() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "52"); }
        public void KS_Gen_P3Ch_Load_53() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "53"); }
        public void KS_Gen_P3Ch_Load_54() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "54"); }
        public void KS_Gen_P3Ch_Load_55() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "55"); }
        /// <summary>
        /// From "56" upward the P3 slots overlap the P2 range. For each suffix from 56 to 99 there
        /// are two wrappers, one per fixed channel value, and 44 slot strings are shared between
        /// the groups.
        /// </summary>
        public void KS_Gen_P3Ch_Load_56() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "56"); }
        public void KS_Gen_P3Ch_Load_57() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "57"); }
        public void KS_Gen_P3Ch_Load_58() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "58"); }
        public void KS_Gen_P3Ch_Load_59() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "59"); }
        public void KS_Gen_P3Ch_Load_60() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "60"); }
        public void KS_Gen_P3Ch_Load_61() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "61"); }
        public void KS_Gen_P3Ch_Load_62() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "62"); }
        public void KS_Gen_P3Ch_Load_63() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "63"); }
        public void KS_Gen_P3Ch_Load_64() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "64"); }
        public void KS_Gen_P3Ch_Load_65() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "65"); }
        public void KS_Gen_P3Ch_Load_66() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "66"); }
        public void KS_Gen_P3Ch_Load_67() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "67"); }
        public void KS_Gen_P3Ch_Load_68() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "68"); }
        public void KS_Gen_P3Ch_Load_69() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "69"); }
        public void KS_Gen_P3Ch_Load_70() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "70"); }
        public void KS_Gen_P3Ch_Load_71() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "71"); }
        public void KS_Gen_P3Ch_Load_72() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "72"); }
        public void KS_Gen_P3Ch_Load_73() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "73"); }
        public void KS_Gen_P3Ch_Load_74() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "74"); }
        public void KS_Gen_P3Ch_Load_75() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "75"); }
        public void KS_Gen_P3Ch_Load_76() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "76"); }
        public void KS_Gen_P3Ch_Load_77() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "77"); }
        public void KS_Gen_P3Ch_Load_78() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "78"); }
        public void KS_Gen_P3Ch_Load_79() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "79"); }
        public void KS_Gen_P3Ch_Load_80() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "80"); }
        public void KS_Gen_P3Ch_Load_81() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "81"); }
        public void KS_Gen_P3Ch_Load_82() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "82"); }
        public void KS_Gen_P3Ch_Load_83() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "83"); }
        public void KS_Gen_P3Ch_Load_84() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "84"); }
        public void KS_Gen_P3Ch_Load_85() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "85"); }
        public void KS_Gen_P3Ch_Load_86() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "86"); }
        public void KS_Gen_P3Ch_Load_87() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "87"); }
        public void KS_Gen_P3Ch_Load_88() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "88"); }
        public void KS_Gen_P3Ch_Load_89() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "89"); }
        public void KS_Gen_P3Ch_Load_90() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "90"); }
        public void KS_Gen_P3Ch_Load_91() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "91"); }
        public void KS_Gen_P3Ch_Load_92() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "92"); }
        public void KS_Gen_P3Ch_Load_93() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "93"); }
        public void KS_Gen_P3Ch_Load_94() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "94"); }
        public void KS_Gen_P3Ch_Load_95() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "95"); }
        public void KS_Gen_P3Ch_Load_96() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "96"); }
        public void KS_Gen_P3Ch_Load_97() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "97"); }
        public void KS_Gen_P3Ch_Load_98() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "98"); }
        /// <summary>
        /// Slot "99" ends the P3 group. With the P2 group, that makes 144 wrappers whose channel
        /// argument is fixed at compile time.
        /// </summary>
        public void KS_Gen_P3Ch_Load_99() { this.KS_Gen_xxCh_Load_x(ChannelType.P3, false, "99"); }

        /// <summary>
        /// The SelCh group reads AfxGetApp.Channel.CurrentChannel each time a wrapper runs, not
        /// once when the form is built. The same method can therefore target different channels
        /// over time. For example, if the current channel changes between two calls of
        /// KS_Gen_SelCh_Load_00, each call passes whatever the property returns at that moment,
        /// along with false and "00".
        /// </summary>
        public void KS_Gen_SelCh_Load_00() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "00"); }
        public void KS_Gen_SelCh_Load_01() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "01"); }
        public void KS_Gen_SelCh_Load_02() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "02"); }
        public void KS_Gen_SelCh_Load_03() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "03"); }
        public void KS_Gen_SelCh_Load_04() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "04"); }
        public void KS_Gen_SelCh_Load_05() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "05"); }
        public void KS_Gen_SelCh_Load_06() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "06"); }
        public void KS_Gen_SelCh_Load_07() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "07"); }
        public void KS_Gen_SelCh_Load_08() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "08"); }
        public void KS_Gen_SelCh_Load_09() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "09"); }
        public void KS_Gen_SelCh_Load_10() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "10"); }
        public void KS_Gen_SelCh_Load_11() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "11"); }
        public void KS_Gen_SelCh_Load_12() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "12"); }
        public void KS_Gen_SelCh_Load_13() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "13"); }
        /// <summary>
        /// The property is read inside the wrapper body just before the helper call, and its value
        /// is forwarded unchanged. The wrapper does not compare it with ChannelType.P2 or
        /// ChannelType.P3 or check it in any way first.
        /// </summary>
        public void KS_Gen_SelCh_Load_14() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "14"); }
        public void KS_Gen_SelCh_Load_15() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "15"); }
        public void KS_Gen_SelCh_Load_16() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "16"); }
        public void KS_Gen_SelCh_Load_17() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "17"); }
        public void KS_Gen_SelCh_Load_18() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "18"); }
        public void KS_Gen_SelCh_Load_19() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "19"); }
        public void KS_Gen_SelCh_Load_20() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "20"); }
        public void KS_Gen_SelCh_Load_21() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "21"); }
        public void KS_Gen_SelCh_Load_22() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "22"); }
        public void KS_Gen_SelCh_Load_23() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "23"); }
        public void KS_Gen_SelCh_Load_24() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "24"); }
        public void KS_Gen_SelCh_Load_25() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "25"); }
        public void KS_Gen_SelCh_Load_26() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "26"); }
        public void KS_Gen_SelCh_Load_27() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "27"); }
        public void KS_Gen_SelCh_Load_28() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "28"); }
        /// <summary>
        /// The SelCh literals use the same two-digit, zero-padded form as the P2 and P3 groups. A
        /// slot string such as "29" is therefore the same text to the helper whether the channel is
        /// fixed or comes from the current selection.
        /// </summary>
        public void KS_Gen_SelCh_Load_29() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "29"); }
        public void KS_Gen_SelCh_Load_30() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "30"); }
        public void KS_Gen_SelCh_Load_31() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "31"); }
        public void KS_Gen_SelCh_Load_32() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "32"); }
        public void KS_Gen_SelCh_Load_33() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "33"); }
        public void KS_Gen_SelCh_Load_34() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "34"); }
        public void KS_Gen_SelCh_Load_35() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "35"); }
        public void KS_Gen_SelCh_Load_36() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "36"); }
        public void KS_Gen_SelCh_Load_37() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "37"); }
        public void KS_Gen_SelCh_Load_38() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "38"); }
        /// <summary>
        /// Every wrapper is parameterless and void, so it matches a no-argument delegate such as
        /// System.Action or MethodInvoker and can be referenced by its name alone. The channel and
        /// slot are then chosen by which method is named, not by arguments.
        /// </summary>
        public void KS_Gen_SelCh_Load_39() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "39"); }
        public void KS_Gen_SelCh_Load_40() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "40"); }
        public void KS_Gen_SelCh_Load_41() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "41"); }
        public void KS_Gen_SelCh_Load_42() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "42"); }
        public void KS_Gen_SelCh_Load_43() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "43"); }
        public void KS_Gen_SelCh_Load_44() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "44"); }
        public void KS_Gen_SelCh_Load_45() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "45"); }
        public void KS_Gen_SelCh_Load_46() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "46"); }
        public void KS_Gen_SelCh_Load_47() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "47"); }
        public void KS_Gen_SelCh_Load_48() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "48"); }
        public void KS_Gen_SelCh_Load_49() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "49"); }
        /// <summary>
        /// Slot "50" is the last SelCh wrapper, so this group has 51 entries, "00" through "50". To
        /// reach slots "51" to "99" on the current channel, call KS_Gen_xxCh_Load_x directly with
        /// CurrentChannel, false and the two-digit literal.
        /// </summary>
        public void KS_Gen_SelCh_Load_50() { this.KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "50"); }

        #endregion
    }
}
