/*
 * Handles input and notifications for the recorder window: mouse and context-menu actions on the
 * preview, configuration changes, and status, video and audio updates from the recorder device.
 * Each device handler without the Safe prefix checks InvokeRequired and, when needed, calls its
 * Safe partner through a blocking Invoke, so control updates run on the form's own thread.
 * Configuration changes are matched by node path against configuration keys, and each match starts
 * a refresh. Status handling reads RecorderDev.Status and the current edit view, then sets
 * CurRecStatus to the state it has just shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ObmeZo;
using Third.Common.Application;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Config;
using Cytaria.Config;
using static Third.Config.Display;
using System.ComponentModel;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable;
using Cytaria.UI.Graphics.Workstation.Controls;
using System.Linq;
using DevConLib;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
    {
        /// <summary>
        /// Double-clicking the preview and the context menu item both call ToggleFullScreenPreview,
        /// so the two ways in share one toggle.
        /// </summary>
        private void OnPanelRecorderPreview_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ToggleFullScreenPreview();
        }

        private void contextMenuPreview_Opening(object sender, CancelEventArgs e)
        {
            // The check mark is read from m_isFullScreen each time the menu opens, so it also
            // reflects toggles made by double-click.
            contextMenuRecorderPreview_ChangeToFullScreen.Checked = m_isFullScreen;
            // A new bold Font is built from the current family and size on every opening, so the
            // item always appears bold.
            contextMenuRecorderPreview_ChangeToFullScreen.Font
                = new Font(contextMenuRecorderPreview_ChangeToFullScreen.Font.FontFamily,
                           contextMenuRecorderPreview_ChangeToFullScreen.Font.Size,
                           FontStyle.Bold);
        }

        private void contextMenuRecorderPreview_ChangeToFullScreen_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderMainForm::contextMenuRecorderPreview_ChangeToFullScreen_Click()");
            ToggleFullScreenPreview();
        }

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Only NodeEventArgs carry the changed path, and any other argument type is ignored.
            var nodeArgs = e as NodeEventArgs;
            if (nodeArgs == null) return;

            // Each configured audio path equal to the changed path causes one
            // UpdateAudioSettingItem call. The method does not return here, so the checks below
            // still run for the same path.
            foreach (var path in AfxGetApp.Config.GetRecordUpdateAudioConfigPath(RecorderDev.Channel).Where(path => nodeArgs.Path == path))
                UpdateAudioSettingItem();

            // The accessor is dynamic, so member chains such as conf.Video.Aspect.Key are resolved
            // at run time, and a missing member throws a RuntimeBinderException when the line
            // runs.
            dynamic conf = RecorderDev.Channel.GetConfigAccessor();

            // A change to either the UHD input format or the aspect changes the preview's shape,
            // so both resize the preview panel.
            if (nodeArgs.Path == conf.Video.InputFormatUHD.Key

            || (nodeArgs.Path == conf.Video.Aspect.Key))
            {
                UpdatePreviewPanelByVideoAspect();
                return;
            }
            if (nodeArgs.Path == AfxGetApp.Config.GetAudioDisplayScaleBaseKey(RecorderDev.Channel))
            {
                UpdateAudioSettingItem();
                return;
            }

            // Literal paths are compared as exact, case-sensitive strings.
            if( nodeArgs.Path == "General/AudioReference")
            {
                UpdateAudioSettingItem();
                return;
            }
            
            
            if (nodeArgs.Path == "Bin/Current")
            {
                UpdateRecordBin();
                return;
            }

            if (nodeArgs.Path == conf.Remote.LocalOperation.Key)
            {
                // When called off the UI thread, this branch calls the whole handler again through
                // Invoke. The repeated call matches the same path and reaches SetCtrlsEnable on
                // the owning thread.
                if (InvokeRequired)
                {
                    this.Invoke(new Action<object, EventArgs>(OnConfigValueChanged), sender, e);
                }
                else
                {
                    SetCtrlsEnable(true);
                }
                return;
            }

            // A change to the IO terminal layout refreshes the edit form and decides whether the
            // event jump menu item is offered.
            if (nodeArgs.Path == Third.Config.General.IOMode.IOTerminal.Key)
            {
                UpdateEditForm();
                ModifyContextMenuSettingArea();

                return;
            }

            if (nodeArgs.Path == Third.Config.Display.DisplayViewMode.Key)
            {
                UpdateEditForm();

                return;
            }
        }

        /// <summary>
        /// Returns true when the parsed IO terminal type value has an Out of zero.
        /// ModifyContextMenuSettingArea uses this to hide the event jump item.
        /// </summary>
        private static bool HaveOnlyRecorderChannels()
        {
            return DefaultConfigExtensions.Parse(Third.Config.General.IOMode.IOTerminal.TypeValue).Out == 0;
        }

        private void ModifyContextMenuSettingArea()
        {
            // Removing an item that is not in the menu does nothing, so repeated calls are
            // harmless. The Contains check below stops the item from being inserted twice.
            if (HaveOnlyRecorderChannels())
            {
                contextMenuSettingArea.Items.Remove(contextMenuSettingArea_EventJumpTransition);
            }
            else
            {
                if (! contextMenuSettingArea.Items.Contains(contextMenuSettingArea_EventJumpTransition))
                {
                    // Index 1 puts the item back in second position in the menu.
                    contextMenuSettingArea.Items.Insert(1, contextMenuSettingArea_EventJumpTransition);
                }
            }
        }

        /// <summary>
        /// Loading and unloading material both refresh the transport controls in the same way.
        /// </summary>
        private void OnPlayerMaterial_Load(object sender, EventArgs e)
        {
            UpdateTransportCtrl(true);
        }

        private void OnPlayerMaterial_Unload(object sender, EventArgs e)
        {
            UpdateTransportCtrl(true);
        }
        /// <summary>
        /// Delegate type used to pass the status handler to Control.Invoke.
        /// </summary>
        private delegate void OnRecorderPanelWindow_StatusChangedDelegate(object sender, StatusChangedEventArgs e);
        /// <summary>
        /// Runs on the UI thread and branches on which status field changed. Any exception is
        /// logged to the process log, so it does not travel back through Invoke to the device code
        /// that raised the event.
        /// </summary>
        private void SafeOnRecorderPanelWindow_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            try
            {
                if (e.Updated == UpdatedStatus.DeviceState)
                {
                    // The branch follows the device state when the handler runs, read from
                    // RecorderDev.Status, and not the args' state.
                    if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                    {
                        // The display is updated before CurRecStatus is set, so code that reads
                        // the status afterwards sees the display already updated.
                        UpdateAtRecStart(e.RecordLength);
                        CurRecStatus = RecorderStatus.RecStart;
                    }
                    else if (RecorderDev.Status.RecorderState == DeviceState.STOP)
                    {
                        bool isUpdateAtRecStop = true;
                        {
                            // In batch view the stop outcome decides whether the normal stop
                            // display runs. Only RecordNoData skips it; every other result, including
                            // RecordDriveFull and RecordBinChanged, updates as a stop.
                            if (m_curEditView == RecorderEditMode.VTRBatchView)
                            {
                                if (e.Result == ErrorCode.RecordDriveFull)
                                {
                                    isUpdateAtRecStop = true;
                                }
                                else if (e.Result == ErrorCode.RecordBinChanged)
                                {
                                    isUpdateAtRecStop = true;
                                }
                                else if (e.Result == ErrorCode.RecordNoData)
                                {
                                    isUpdateAtRecStop = false;
                                }
                                else
                                {
                                    isUpdateAtRecStop = true;
                                }

                                // The batch form may not exist yet, so the reel prompt and the
                                // view refresh are skipped when it is null.
                                if (m_editVTRBatchForm != null)
                                {
                                    // When the reel changes during the capture, the user may confirm a
                                    // reel change. On OK, recording restarts at once and the
                                    // method returns, so neither the batch view refresh nor the
                                    // stop update runs for this event.
                                    if (e.Result == ErrorCode.ReelChange)
                                    {
                                        // Example: Result is ReelChange and the user answers OK,
                                        // so recording restarts and the method returns. With any
                                        // other answer, flow continues to the batch refresh and
                                        // the stop update, because ReelChange takes the default
                                        // true branch above.
                                        var dr = m_editVTRBatchForm.ShowChangeReelMessageBox();
                                        if (dr == DialogResult.OK)
                                        {
                                            RecorderDev.RecStart();
                                            return;
                                        }
                                    }

                                    m_editVTRBatchForm.UpdateViewStatusAndInfo();
                                }
                            }
                        }

                        // Outside batch view, isUpdateAtRecStop keeps its initial true, so every
                        // stop updates the display.
                        if (isUpdateAtRecStop)
                        {
                            UpdateAtRecStop();
                            CurRecStatus = RecorderStatus.RecStop;
                        }
                    }
                    else if (RecorderDev.Status.RecorderState == DeviceState.CUEUP)
                    {
                        // In CUEUP only the batch view is refreshed, and CurRecStatus stays as it
                        // was.
                        if (m_curEditView == RecorderEditMode.VTRBatchView)
                        {
                            if (m_editVTRBatchForm != null)
                            {
                                m_editVTRBatchForm.UpdateViewStatusAndInfo();
                            }
                        }
                    }
                }
                else if (e.Updated == UpdatedStatus.PlaySpeed)
                {
                    // Player status is not handled by the recorder panel.
                }
                else if (e.Updated == UpdatedStatus.MaterialLength)
                {
                    // A length update with no record loaded is shown as an eject. Otherwise the
                    // display is refreshed as at record start, with position updating. In either
                    // case the eject button is then enabled only when material is present, and
                    // lock mode or remote view without local operation can still disable it.
                    if (!AfxUtility.IsRecordLoaded(RecorderDev))
                    {
                        UpdateAtEject();
                        CurRecStatus = RecorderStatus.Eject;
                    }
                    else
                    {
                        const bool updatePosition = true;
                        UpdateAtRecStart(e.RecordLength, updatePosition);
                    }

                    // イジェクトボタンの状態更新
                    btnEject.Enabled = (e.CurrentMaterial != null);

                    // LockMode
                    if (IsLockMode) btnEject.Enabled = false;

                    // リモート、LocalOperationEnabled
                    if (m_curEditView == RecorderEditMode.RemoteView && !AfxGetApp.Config.IsLocalOperationEnabled(RecorderDev))
                        btnEject.Enabled = false;
                }
                else if (e.Updated == UpdatedStatus.CurrentPosition)
                {
                    // A current position update is handled like an eject, resetting the display
                    // and the status to Eject.
                    UpdateAtEject();
                    CurRecStatus = RecorderStatus.Eject;
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the device thread waits until the UI thread has handled the
        /// status.
        /// </summary>
        private void OnRecorderPanelWindow_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new OnRecorderPanelWindow_StatusChangedDelegate(SafeOnRecorderPanelWindow_StatusChanged), sender, e);
            }
            else
            {
                SafeOnRecorderPanelWindow_StatusChanged(sender, e);
            }
        }

        private delegate void SafeOnRecorderPanelWindow_VideoUpdatedDelegate(object sender, VideoUpdatedEventArgs e);
        /// <summary>
        /// Refreshes the current and elapsed timecode labels and the scrubber, then batch progress
        /// when the batch view is active and its form exists.
        /// </summary>
        private void SafeOnRecorderPanelWindow_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            SetCurrentTimecodeLabel(e.Timecode);
            // The elapsed label and the scrubber both take ClipPosition, and this variable passes
            // it on unchanged.
            var roundedTimeCode = e.ClipPosition;
            SetElapsedTimecodeLabel(roundedTimeCode);
            UpdatePositionScrubberBar(e.ClipPosition);

            if (m_curEditView == RecorderEditMode.VTRBatchView)
            {
                if (m_editVTRBatchForm != null)
                {
                    m_editVTRBatchForm.UpdateBatchProgressStatus();
                }
            }
        }
        private void OnRecorderPanelWindow_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Same pattern as the status handler: a blocking Invoke when called off the UI
                // thread, otherwise a direct call.
                this.Invoke(new SafeOnRecorderPanelWindow_VideoUpdatedDelegate(SafeOnRecorderPanelWindow_VideoUpdated), sender, e);
            }
            else
            {
                SafeOnRecorderPanelWindow_VideoUpdated(sender, e);
            }        
        }

        private delegate void SafeOnRecorderPanelWindow_AudioUpdatedDelegate(object sender, AudioUpdatedEventArgs e);
        private void SafeOnRecorderPanelWindow_AudioUpdated(object sender, AudioUpdatedEventArgs e)
        {
            // The small meter is always updated. Each setting form receives levels only when it
            // exists and is visible, and the comparison with true treats a null form as not
            // visible.
            audioLevelMeterSmall.UpdateLevels(e.Levels);
            if (m_audioSettingForm?.Visible == true)
            {
                m_audioSettingForm.UpdateLevels(e.Levels);
            }
            if (m_tcStatusSettingForm?.Visible == true)
            {
                m_tcStatusSettingForm.UpdateAudioLevels(e.Levels);
            }
            if (_eventJumpTransitionSettingForm?.Visible == true)
            {
                _eventJumpTransitionSettingForm.UpdateAudioLevels(e.Levels);
            }
        }
        private void OnRecorderPanelWindow_AudioUpdated(object sender, AudioUpdatedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Audio levels are sent to the UI thread with the same blocking Invoke.
                this.Invoke(new SafeOnRecorderPanelWindow_AudioUpdatedDelegate(SafeOnRecorderPanelWindow_AudioUpdated), sender, e);
            }
            else
            {
                SafeOnRecorderPanelWindow_AudioUpdated(sender, e);
            }
        }

        /// <summary>
        /// The body is empty, so errors raised through this handler change nothing on the form.
        /// </summary>
        private void OnUIRecorder_Error(object sender, ErrorEventArgs e)
        {
        }
    }
}
