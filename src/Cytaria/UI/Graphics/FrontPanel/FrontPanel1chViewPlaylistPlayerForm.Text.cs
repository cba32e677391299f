/*
 * Fills the playlist player view's labels and buttons from the front panel resource table, and
 * loads the confirmation and error texts into fields. The format title is the one label taken from
 * the common resource table.
 */
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm
    {
        /// <summary>
        /// The localized titles and button texts, and the messages this view shows; the playlist
        /// name title (P.List / T.Line) is set with the playlist.
        /// </summary>
        private void InitializeText()
        {
            gbxCurrentEvent.Text = FrontPanelResources.Str_PlaylistPlayer_CurrentEventGroup;
            // The in, out and duration titles reuse the clip player's strings rather than
            // playlist-specific ones.
            lblInTcTitle.Text = FrontPanelResources.Str_ClipPlayer_InTitle;
            lblOutTcTitle.Text = FrontPanelResources.Str_ClipPlayer_OutTitle;
            lblDurationTcTitle.Text = FrontPanelResources.Str_ClipPlayer_DurationTitle;
            // Comes from the common resources rather than the front panel table, passed through
            // GuiHelper.AddLabelChar before display.
            lblFormatTitle.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Format);

            btnMenu.Text = FrontPanelResources.Str_Button_Menu;
            btnClipView.Text = FrontPanelResources.Str_PlaylistPlayer_ClipViewButton;

            // These fields keep the texts loaded here for the view's later confirmation and error
            // popups.
            strConfirmUnload = FrontPanelResources.Str_Confirm_Unload;
            strConfirmDeleteEvent = FrontPanelResources.Str_Confirm_DeleteEvent;
            strConfirmStopByDeletingEvent = FrontPanelResources.Str_Confirm_StopByDeletingEvent;
            strConfirmStopByTrimingEvent = FrontPanelResources.Str_Confirm_StopByTrimingEvent;
            strConfirmStopByShufflingEvents = FrontPanelResources.Str_Confirm_StopByShufflingEvents;
            strConfirmStopByAddingEvents = FrontPanelResources.Str_Confirm_StopByAddingEvents;
            strConfirmNeedToUnloadToClipView = FrontPanelResources.Str_Confirm_NeedToUnloadToClipView;
            strConfirmNeedToExpandPlaylist = FrontPanelResources.Str_Confirm_NeedToExpandPlaylist;
            strConfirmNeedToExpandPlaylistInPlaylist = FrontPanelResources.Str_Confirm_NeedToExpandPlaylistInPlaylist;
            strErrorCanNotBeAddedItself = FrontPanelResources.Str_Error_PlaylistCanNotBeAddedItself;
            strErrorCanNotBeAddedPlaylistReferring = FrontPanelResources.Str_Error_PlaylistReferencedCanNotBeAddedPlaylistReferencing;
            strErrorFailedToAddEventBecauseOfProfileMismatch = FrontPanelResources.Str_Error_FailedToAddEventBecauseOfProfileMismatch;
            strErrorFailedToAddEventBecauseSourceMaterialIsNowRecorded = FrontPanelResources.Str_Error_FailedToAddEventBecauseSourceMaterialIsNowRecorded;
            // The same invalid-input text the event start effect page loads for its keypad errors.
            strErrorInvalidInputValue = FrontPanelResources.Str_Error_InvalidInputValue;
            strBinSelectionPlaylistEditor = FrontPanelResources.Str_BinSelection_PlaylistEditor;
        }
    }
}
