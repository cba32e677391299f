#pragma warning disable 1591

namespace Cytaria.Resource.Workstation {
    public partial class Resources {
        public static string Str_KS_CL_SelCh_LoadPause_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_LoadPause_SelItem_With_FocusShift", resourceCulture);
            }
        }
        public static string Str_KS_CL_SelCh_LoadPlay_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_LoadPlay_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Color1_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Color1_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Color2_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Color2_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Color3_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Color3_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Color4_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Color4_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Color5_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Color5_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_SetThumbColor_Default_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SetThumbColor_Default_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_ShowFilmstripDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_ShowFilmstripDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_ShowPropertyDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_ShowPropertyDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_CL_ShowRenameDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_ShowRenameDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Ch_AddMarker {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Ch_AddMarker", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Ch_AddMarker_Comment {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Ch_AddMarker_Comment", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Ch_AddMarker_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Ch_AddMarker_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_ChangeChannelViewMode {
            get {
                return ResourceManager.GetString("Str_KS_Gen_ChangeChannelViewMode", resourceCulture);
            }
        }
        public static string Str_KS_Gen_ChangeFolderTabLoop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_ChangeFolderTabLoop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Com_SelectPxChannel {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Com_SelectPxChannel", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Com_SelectRxChannel {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Com_SelectRxChannel", resourceCulture);
            }
        }
        public static string Str_KS_Gen_Player_SyncOnOff {
            get {
                return ResourceManager.GetString("Str_KS_Gen_Player_SyncOnOff", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueup_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueup_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueup_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueup_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueupPause_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueupPause_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueupPause_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueupPause_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueupPlay_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueupPlay_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_EventCueupPlay_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_EventCueupPlay_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_Load_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_Load_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_Load_SpecificNameItem {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_Load_SpecificNameItem", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueup {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueup", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueup_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueup_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueupPause {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueupPause", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueupPause_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueupPause_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueupPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueupPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_PxCh_MarkerCueupPlay_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_PxCh_MarkerCueupPlay_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_AddMarker {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_AddMarker", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_AddMarker_Comment {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_AddMarker_Comment", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_AddMarker_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_AddMarker_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ClearMarkInOut {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ClearMarkInOut", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Eject {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Eject", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueup_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueup_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueup_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueup_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueupPause_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueupPause_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueupPause_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueupPause_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueupPlay_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueupPlay_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventCueupPlay_Item {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventCueupPlay_Item", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventJumpTransition_Duration_MinusOne {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventJumpTransition_Duration_MinusOne", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventJumpTransition_Duration_PlusOne {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventJumpTransition_Duration_PlusOne", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventJumpTransition_Duration_Zero {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventJumpTransition_Duration_Zero", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventJumpTransition_Type_Dissolve {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventJumpTransition_Type_Dissolve", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_EventJumpTransition_Type_None {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_EventJumpTransition_Type_None", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_FastForward {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_FastForward", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Load_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Load_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Load_SpecificNameItem {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Load_SpecificNameItem", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_LockOnOff {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_LockOnOff", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueup {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueup", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueup_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueup_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueupPause {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueupPause", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueupPause_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueupPause_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueupPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueupPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_MarkerCueupPlay_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_MarkerCueupPlay_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Play {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Play", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Player_EtoEOnOff {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Player_EtoEOnOff", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Player_LoopOnOff {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Player_LoopOnOff", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlayerRemoteModeOnOff {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlayerRemoteModeOnOff", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlayFaster_OneHundredth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlayFaster_OneHundredth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlayFaster_OneTenth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlayFaster_OneTenth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlayOrStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlayOrStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlayReverse {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlayReverse", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlaySlower_OneHundredth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlaySlower_OneHundredth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_PlaySlower_OneTenth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_PlaySlower_OneTenth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Record {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Record", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Rewind {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Rewind", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkIn {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkIn", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkInPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkInPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkInStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkInStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkOut {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkOut", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkOutPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkOutPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekMarkOutStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekMarkOutStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextFrame {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextFrame", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextFrameJog {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextFrameJog", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPoint {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPoint", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPointOrMarker {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPointOrMarker", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPointOrMarkerPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPointOrMarkerPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPointOrMarkerStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPointOrMarkerStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPointPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPointPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekNextPointStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekNextPointStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousFrame {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousFrame", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousFrameJog {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousFrameJog", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPoint {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPoint", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPointOrMarker {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPointOrMarker", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPointPlay {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPointPlay", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SeekPreviousPointStop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SeekPreviousPointStop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SetFocusMarkerList {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SetFocusMarkerList", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SetFocusPlaylist {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SetFocusPlaylist", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SetMarkIn {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SetMarkIn", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SetMarkOut {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SetMarkOut", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ShowExpandSetting_Audio {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ShowExpandSetting_Audio", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ShowExpandSetting_EventJumpTransition {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ShowExpandSetting_EventJumpTransition", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ShowExpandSetting_Marker {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ShowExpandSetting_Marker", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ShowExpandSetting_TCStatus {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ShowExpandSetting_TCStatus", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_ShowExpandSetting_VAR {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_ShowExpandSetting_VAR", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_Stop {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_Stop", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_SwitchExpandSetting {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_SwitchExpandSetting", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarDown {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarDown", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarDown_OneHundredth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarDown_OneHundredth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarDown_OneTenth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarDown_OneTenth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarUp {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarUp", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarUp_OneHundredth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarUp_OneHundredth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SelCh_VarUp_OneTenth {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SelCh_VarUp_OneTenth", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SetFocusBinContentsList {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SetFocusBinContentsList", resourceCulture);
            }
        }
        public static string Str_KS_Gen_SetFocusBinFolderList {
            get {
                return ResourceManager.GetString("Str_KS_Gen_SetFocusBinFolderList", resourceCulture);
            }
        }
        public static string Str_KS_Gen_ShowConfigDialog {
            get {
                return ResourceManager.GetString("Str_KS_Gen_ShowConfigDialog", resourceCulture);
            }
        }
        public static string Str_KS_Gen_ShowSearchDialog {
            get {
                return ResourceManager.GetString("Str_KS_Gen_ShowSearchDialog", resourceCulture);
            }
        }
        public static string Str_KS_MK_AddComment_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_AddComment_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_MK_AddComment_SelItem_GroupDescription {
            get {
                return ResourceManager.GetString("Str_KS_MK_AddComment_SelItem_GroupDescription", resourceCulture);
            }
        }
        public static string Str_KS_MK_Cueup_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_Cueup_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_MK_CueupPause_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_CueupPause_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_MK_CueupPlay_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_CueupPlay_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_MK_Delete_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_Delete_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_MK_ShowPropertyDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_MK_ShowPropertyDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_Copy_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_Copy_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_Cueup_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_Cueup_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_CueupPause_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_CueupPause_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_CueupPlay_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_CueupPlay_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_Delete_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_Delete_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_Paste_Item {
            get {
                return ResourceManager.GetString("Str_KS_PL_Paste_Item", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_Loop_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_Loop_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_None_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_None_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_PauseShowBlack_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_PauseShowBlack_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_PauseShowEtoE_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_PauseShowEtoE_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_PauseShowLastFrame_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_PauseShowLastFrame_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_PauseShowNextEventFrame_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_PauseShowNextEventFrame_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetEndAction_PauseShowWhite_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetEndAction_PauseShowWhite_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeIn_FromBlack_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeIn_FromBlack_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeIn_FromWhite_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeIn_FromWhite_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeIn_None_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeIn_None_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeOut_None_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeOut_None_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeOut_ToBlack_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeOut_ToBlack_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_SetFadeOut_ToWhite_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_SetFadeOut_ToWhite_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_ShowPropertyDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_ShowPropertyDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_KS_PL_ShowRenameDialog_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_PL_ShowRenameDialog_SelItem", resourceCulture);
            }
        }
        public static string Str_labelImportStillImage_Description {
            get {
                return ResourceManager.GetString("Str_labelImportStillImage_Description", resourceCulture);
            }
        }
        public static string Str_labelImportVideoClip_OutsideProfile_Description {
            get {
                return ResourceManager.GetString("Str_labelImportVideoClip_OutsideProfile_Description", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_Licensed {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Licensed", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_NoLicense {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_NoLicense", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_Option_Alpha {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Option_Alpha", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_Option_GF {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Option_GF", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_Option_MXFExport {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Option_MXFExport", resourceCulture);
            }
        }
        public static string Str_LicenseInfo_Option_P2 {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Option_P2", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
