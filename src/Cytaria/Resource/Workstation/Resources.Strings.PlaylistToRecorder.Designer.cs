namespace Cytaria.Resource.Workstation
{
    public partial class Resources {
        
        public static string Str_Playlist_MaxOver_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_MaxOver_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_MaxOver_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_MaxOver_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotAddItself_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotAddItself_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotAddItself_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotAddItself_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotAddPlaylistInPlaylist_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotAddPlaylistInPlaylist_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotAddPlaylistInPlaylist_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotAddPlaylistInPlaylist_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsert1outToPaired_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsert1outToPaired_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsert1outToPaired_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsert1outToPaired_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertChannelLock_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertChannelLock_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertChannelLock_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertChannelLock_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertContentsLock_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertContentsLock_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertContentsLock_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertContentsLock_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertRemoteMode_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertRemoteMode_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertRemoteMode_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertRemoteMode_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertSyncMode_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertSyncMode_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_NotInsertSyncMode_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_NotInsertSyncMode_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_CanNotReplace_General_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_CanNotReplace_General_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_CanNotReplace_General_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_CanNotReplace_General_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_CanNotReplace_HasSelfPlaceholder_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_CanNotReplace_HasSelfPlaceholder_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_CanNotReplace_InUsingMaterial_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_CanNotReplace_InUsingMaterial_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_CanNotReplace_IsNotClip {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_CanNotReplace_IsNotClip", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_ReplaceEventDurationChange_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_ReplaceEventDurationChange_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_Placeholder_ReplaceEventDurationChange_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_Placeholder_ReplaceEventDurationChange_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_ProfileMismatch_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_ProfileMismatch_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_ProfileMismatch_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_ProfileMismatch_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_RenameTypeError_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_RenameTypeError_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_RenameTypeError_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_RenameTypeError_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_TrimButtonOnPlayStop_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_TrimButtonOnPlayStop_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_TrimButtonOnPlayStop_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_TrimButtonOnPlayStop_Message", resourceCulture);
            }
        }
        
        public static string Str_ProgressMessage {
            get {
                return ResourceManager.GetString("Str_ProgressMessage", resourceCulture);
            }
        }

        public static string Str_Property_EventDuration_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_EventDuration_Message", resourceCulture);
            }
        }
        public static string Str_Property_InsertTimeline_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_InsertTimeline_Message", resourceCulture);
            }
        }
        public static string Str_Property_LockNonEditable_Caption
        {
            get
            {
                return ResourceManager.GetString("Str_Property_LockNonEditable_Caption", resourceCulture);
            }
        }
        public static string Str_Property_LockNonEditable_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_LockNonEditable_Message", resourceCulture);
            }
        }
        public static string Str_Property_MultipleInsertTimeline_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_MultipleInsertTimeline_Message", resourceCulture);
            }
        }
        public static string Str_Property_OverlapEvent_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_OverlapEvent_Message", resourceCulture);
            }
        }
        public static string Str_Property_PlaylistConvert_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_PlaylistConvert_Message", resourceCulture);
            }
        }
        public static string Str_Property_TimelineDuration_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_TimelineDuration_Message", resourceCulture);
            }
        }
        public static string Str_Property_TimelineDurationZero_Message
        {
            get
            {
                return ResourceManager.GetString("Str_Property_TimelineDurationZero_Message", resourceCulture);
            }
        }
        public static string Str_Property_TimelinePlaylist_Caption
        {
            get
            {
                return ResourceManager.GetString("Str_Property_TimelinePlaylist_Caption", resourceCulture);
            }
        }
        public static string Str_PropertyBinMainForm_LabelBin {
            get {
                return ResourceManager.GetString("Str_PropertyBinMainForm_LabelBin", resourceCulture);
            }
        }
        
        public static string Str_PropertyBinMainForm_LabelContains {
            get {
                return ResourceManager.GetString("Str_PropertyBinMainForm_LabelContains", resourceCulture);
            }
        }
        
        public static string Str_PropertyBinMainForm_TabPageBinInfo {
            get {
                return ResourceManager.GetString("Str_PropertyBinMainForm_TabPageBinInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_ButtonMediaRefer {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_ButtonMediaRefer", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_CheckClipLocked {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_CheckClipLocked", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelAudioGain {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelAudioGain", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClip {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClip", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipAlphaChannel {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipAlphaChannel", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipAudioFormat {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipAudioFormat", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipBin {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipBin", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipContainerFormat {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipContainerFormat", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipCreated {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipCreated", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipModified {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipModified", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipPairing {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipPairing", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipReference {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipReference", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelClipVideoFormat {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelClipVideoFormat", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelMediaCreated {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelMediaCreated", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelMediaLocation {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelMediaLocation", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelMediaModified {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelMediaModified", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelMediaReference {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelMediaReference", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelMediaSize {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelMediaSize", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_LabelReplaceTimecodeTitle {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_LabelReplaceTimecodeTitle", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_RadioRepTCSource {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_RadioRepTCSource", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_RadioRepTCSpecify {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_RadioRepTCSpecify", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_TabPageClipInfo {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_TabPageClipInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_TabPageMediaInfo {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_TabPageMediaInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMainForm_TabPageTimecode {
            get {
                return ResourceManager.GetString("Str_PropertyClipMainForm_TabPageTimecode", resourceCulture);
            }
        }
        
        public static string Str_PropertyClipMediaReferForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_PropertyClipMediaReferForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_PropertyDialogTitle {
            get {
                return ResourceManager.GetString("Str_PropertyDialogTitle", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_CheckEndAction {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_CheckEndAction", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_CheckFadeIn {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_CheckFadeIn", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_CheckFadeOut {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_CheckFadeOut", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_CheckTriggerGPI {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_CheckTriggerGPI", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelAlphaChannel {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelAlphaChannel", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelAudioGain {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelAudioGain", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_labelEndEffectInfo {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_labelEndEffectInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelEventName {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelEventName", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelEventSourceName {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelEventSourceName", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelEventType {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelEventType", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelFadeTimeEndBack {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelFadeTimeEndBack", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelFadeTimeEndFront {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelFadeTimeEndFront", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelFadeTimeStartBack {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelFadeTimeStartBack", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_LabelFadeTimeStartFront {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_LabelFadeTimeStartFront", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_RadioEndMinus {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_RadioEndMinus", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_RadioEndOfEvent {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_RadioEndOfEvent", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_RadioStartOfEvent {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_RadioStartOfEvent", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_RadioStartPlus {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_RadioStartPlus", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_TabPageEndEffect {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_TabPageEndEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_TabPageEventInfo {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_TabPageEventInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_TabPageGPI {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_TabPageGPI", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventMainForm_TabPageStartEffect {
            get {
                return ResourceManager.GetString("Str_PropertyEventMainForm_TabPageStartEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyEventStartTCForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_PropertyEventStartTCForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_PropertyMediaRefer_BinName {
            get {
                return ResourceManager.GetString("Str_PropertyMediaRefer_BinName", resourceCulture);
            }
        }
        
        public static string Str_PropertyMediaRefer_ClipName {
            get {
                return ResourceManager.GetString("Str_PropertyMediaRefer_ClipName", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistChangeTypeForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistChangeTypeForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckEndAction {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckEndAction", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckFadeIn {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckFadeIn", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckFadeOut {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckFadeOut", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckLocked {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckLocked", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckTopEndEffects {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckTopEndEffects", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_CheckTopStartEffects {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_CheckTopStartEffects", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelFadeInLeft {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelFadeInLeft", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelFadeInRight {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelFadeInRight", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelFadeOutLeft {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelFadeOutLeft", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelFadeOutRight {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelFadeOutRight", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistAlphaChannel {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistAlphaChannel", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistBin {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistBin", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistCreated {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistCreated", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistEvents {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistEvents", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistModified {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistModified", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistName {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistName", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistPairing {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistPairing", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistReference {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistReference", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelPlaylistType {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelPlaylistType", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_LabelTimeCodeStartAt {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_LabelTimeCodeStartAt", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_RadioAddEndEffect {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_RadioAddEndEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_radioAddStartEffect {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_radioAddStartEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_RadioRemoveAllEndEffect {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_RadioRemoveAllEndEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_RadioRemoveAllStartEffect {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_RadioRemoveAllStartEffect", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_RadioRepTCSource {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_RadioRepTCSource", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_RadioRepTCSpecify {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_RadioRepTCSpecify", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_TabPageAllEvents {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_TabPageAllEvents", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_TabPagePlaylistInfo {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_TabPagePlaylistInfo", resourceCulture);
            }
        }
        
        public static string Str_PropertyPlaylistMainForm_TabPageTimecode {
            get {
                return ResourceManager.GetString("Str_PropertyPlaylistMainForm_TabPageTimecode", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditable_Confirm_Unload_Message {
            get {
                return ResourceManager.GetString("Str_RecorderEditable_Confirm_Unload_Message", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_CheckFixedLengthRec
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_CheckFixedLengthRec", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_GroupLiveRecordSettingInfo
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_GroupLiveRecordSettingInfo", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelClipName
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelClipName", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelClipTag
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelClipTag", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelFixedLength
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelFixedLength", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelMarkIn
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelMarkIn", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelMarkInOutDur
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelMarkInOutDur", resourceCulture);
            }
        }

        public static string Str_RecorderEditableLiveForm_LabelMarkOut
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableLiveForm_LabelMarkOut", resourceCulture);
            }
        }

        public static string Str_RecorderEditableRemoteForm_LabelClipName
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableRemoteForm_LabelClipName", resourceCulture);
            }
        }

        public static string Str_RecorderEditableRemoteForm_LabelClipTag
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableRemoteForm_LabelClipTag", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ChangeReel_Caption
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ChangeReel_Caption", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ChangeReel_Message
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ChangeReel_Message", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnStatus
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnStatus", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextClipName
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextClipName", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextDurTC
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextDurTC", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextInTC
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextInTC", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextNo
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextNo", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextOutTC
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextOutTC", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextReelName
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextReelName", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ColumnTextTag
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ColumnTextTag", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_DeleteItem
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_DeleteItem", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInDur
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInDur", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInOut
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInOut", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_MoveDownItem
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_MoveDownItem", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_MoveUpItem
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_MoveUpItem", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_ContextMenu_SelectAllItem
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_ContextMenu_SelectAllItem", resourceCulture);
            }
        }

        public static string Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Caption
        {
            get
            {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Caption", resourceCulture);
            }
        }
    }
}
