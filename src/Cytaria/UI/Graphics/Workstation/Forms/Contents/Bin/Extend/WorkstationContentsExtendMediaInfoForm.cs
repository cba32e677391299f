/*
 * Shows a two-column property/value list describing one material's media details. A call to
 * SetPropetyListView hands the material to a BackgroundWorker that fills a shared detail row. The
 * completion handler then reads extra clip values asynchronously and writes each property into a
 * fixed row given by ItemIndex. Requests that arrive while the worker runs or the list is being
 * filled are not queued: only the latest material is kept, and it is started once the current run
 * ends. A change of the global timecode display mode reloads the last requested material.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI;
using Cytaria.Contents.Database;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend
{
    public class WorkstationContentsExtendMediaInfoForm : CytariaForm
    {
        /// <summary>
        /// Each member's value is the row index its property is written to, so row order follows
        /// this enum, not the order in which rows are filled.
        /// </summary>
        private enum ItemIndex
        {
            Name,
            MaterialType,
            Container,
            VideoCodec,
            VideoSize,
            VideoFrameRate,
            VideoBitDepth,
            VideoBitrate,
            ColorSpace,
            AudioChannel,
            AudioSample,
            AudioQuantumBits,
            InTC,
            OutTC,
            DurTC,
            Marker,
            CreateDate,
            UpdateDate,
            AlphaChannel
        }

        #region IniitializeComponent
        private CynodorListViewWrapCtrl listMediaInfoWrap;

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the wrapper fills the form, and list behaviour and columns are set in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listMediaInfoWrap = new ObmeZo.CynodorListViewWrapCtrl();
            this.SuspendLayout();
            // 
            // listMediaInfoWrap
            // 
            this.listMediaInfoWrap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listMediaInfoWrap.Location = new System.Drawing.Point(0, 0);
            this.listMediaInfoWrap.Name = "listMediaInfoWrap";
            this.listMediaInfoWrap.Padding = new System.Windows.Forms.Padding(4);
            this.listMediaInfoWrap.Size = new System.Drawing.Size(297, 230);
            this.listMediaInfoWrap.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.listMediaInfoWrap.TabIndex = 0;
            // 
            // WorkstationContentsExtendMediaInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(297, 230);
            this.Controls.Add(this.listMediaInfoWrap);
            this.Name = "WorkstationContentsExtendMediaInfoForm";
            this.Text = "WorkstationContentsExtendMediaInfoForm";
            this.ResumeLayout(false);

        }

        #endregion

        #region constructor
        public WorkstationContentsExtendMediaInfoForm()
            : base()
        {
            InitializeComponent();
            this.listMediaInfoWrap.ListView.View = System.Windows.Forms.View.Details;
            this.listMediaInfoWrap.ListView.FullRowSelect = true;
            this.listMediaInfoWrap.ListView.HideSelection = false;
            this.listMediaInfoWrap.ListView.MultiSelect = false;
            this.listMediaInfoWrap.ListView.GridLines = false;
            // The header row is hidden, so the placeholder column texts are never shown.
            this.listMediaInfoWrap.ListView.HeaderStyle = ColumnHeaderStyle.None;
            // Keeps the value column fitted to the list width whenever the list is resized.
            this.listMediaInfoWrap.ListView.SizeChanged += new EventHandler(OnMediaInfoWrapListView_SizeChanged);
            this.listMediaInfoWrap.ListView.Columns.Clear();
            this.listMediaInfoWrap.ListView.Columns.AddRange(new ColumnHeader[]{
                new ColumnHeader {Text = "(Property)", Width = 120},
                new ColumnHeader {Text = "(value)", Width = 260}
            });


            // The worker only loads data; all list changes happen in the completion handler.
            this.m_getDetailBackgroundWorker.DoWork += new DoWorkEventHandler(OnSetDetailData_DoWork);
            this.m_getDetailBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSetDetailData_RunWorkerCompletedAsync);
            // The config event may fire at any time, so the reload is posted through BeginInvoke;
            // it is skipped until the window handle exists, since BeginInvoke needs one.
            Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged += (s, e) =>
            {
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.UpdateTimecodeDisplayMode();
                    }));
                }
            };

            this.UpdateTimecodeDisplayMode();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reloads the last requested material; if nothing was ever requested,
        /// the panel is left as it is.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            // m_materialReEntry is set on every request, direct or deferred, so it always names
            // the most recent material.
            if (m_materialReEntry != null)
            {
                this.SetPropetyListView(m_materialReEntry.MaterialID);
            }
        }

        /// <summary>
        /// Shared state between DoWork and the completion handler; m_detailItem is written on the
        /// worker thread and read only after the worker has finished.
        /// </summary>
        private readonly BackgroundWorker m_getDetailBackgroundWorker = new BackgroundWorker();
        private readonly RowDataItem m_detailItem = new RowDataItem();
        /// <summary>
        /// Holds the latest requested material; if it was requested while the worker was busy, it
        /// is loaded once the current run finishes.
        /// </summary>
        private Material m_materialReEntry = null;
        /// <summary>
        /// True when a request arrived during a run and must be started after the current one ends.
        /// </summary>
        private bool m_isReEntryFlag = false;
        /// <summary>
        /// True while the completion handler awaits clip values; the worker is idle then, so
        /// without this flag a new run could overwrite m_detailItem in the middle of a fill.
        /// </summary>
        private bool m_isListUpdating = false;
        #endregion

        #region EventHandler
        private void OnSetDetailData_DoWork(object sender, DoWorkEventArgs e)
        {
            Material material = null;
            // Any non-Material argument, including a null from a failed lookup, is passed on as
            // null.
            if (e.Argument is Material)
            {
                material = e.Argument as Material;
            }
            this.m_detailItem.SetData(material, RowUpdateType.All);
        }
        private async void OnSetDetailData_RunWorkerCompletedAsync(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load leaves the list as it was.
            if (e.Error != null)
            {
                return;
            }

            // A newer material was requested during this run, so this result is discarded and the
            // latest request is started. The worker already reports not busy inside
            // RunWorkerCompleted, so RunWorkerAsync can be called here.
            if (this.m_isReEntryFlag)
            {
                this.m_isReEntryFlag = false;
                m_getDetailBackgroundWorker.RunWorkerAsync(this.m_materialReEntry);
                return;
            }
            else
            {
                // Both exit paths below call EndUpdate, which keeps the BeginUpdate/EndUpdate pair
                // balanced.
                listMediaInfoWrap.ListView.BeginUpdate();
                // Blanks every value but keeps the names, so if the lookup below fails the rows
                // show labels with empty values.
                SetItemMediaInfoList_InitValue();

                // The material is fetched again by the ID the worker actually loaded, not by the
                // requested object.
                if (!(AfxGetApp.Database.GetMaterial(m_detailItem.MaterialID) is Material material))
                {
                    listMediaInfoWrap.ListView.EndUpdate();
                    return;
                }
                uint bitrate = 0;
                int bitDepth = 0;
                string colorDescription = string.Empty;
                // Only clips supply bitrate, bit depth and colour description; for anything else
                // these stay at 0 or empty and show as blank rows.
                if (AfxGetApp.Database.GetClip(m_detailItem.MaterialID) is Clip clip)
                {
                    // The handler is async void, so each await returns control to the message loop
                    // and further requests can arrive between awaits. The flag makes
                    // SetPropetyListView defer them instead of restarting the worker.
                    this.m_isListUpdating = true;
                    bitrate = await clip.GetBitrateAsync();
                    bitDepth = await clip.GetYUVDepthAsync();
                    colorDescription = await clip.GetColorDescriptionAsync();
                    this.m_isListUpdating = false;
                }

                bool isPlayList = material.IsPlaylist();
                // Whether channel R1 runs in high-rate mode is applied to each timecode before it
                // is formatted, so all three timecode rows use the current mode.
                bool isHighRateMode = Manager.Instance.IsHighRateMode(ChannelType.R1);
                string itemName = null;
                string itemValue = null;

                #region Basic情報

                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Name;
                itemValue = m_detailItem.DetailItem.MaterialItem.Material_Name;
                SetItemMediaInfoList((int)ItemIndex.Name, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Type;
                itemValue = AfxGetApp.Database.GetMaterialDetailTypeString(material);
                SetItemMediaInfoList((int)ItemIndex.MaterialType, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Container;
                itemValue = m_detailItem.DetailItem.MaterialItem.Material_Container;
                SetItemMediaInfoList((int)ItemIndex.Container, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_Codec;
                itemValue = m_detailItem.DetailItem.VideoItem.Video_Codec;
                SetItemMediaInfoList((int)ItemIndex.VideoCodec, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_Size;
                // Playlists take size, frame rate, timecodes and alpha from their playlist fields;
                // other materials use the video, clip and material fields.
                itemValue = isPlayList ? m_detailItem.DetailItem.PlaylistItem.VideoSize : m_detailItem.DetailItem.VideoItem.Video_Size;
                SetItemMediaInfoList((int)ItemIndex.VideoSize, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_FrameRate;
                itemValue = isPlayList ? m_detailItem.DetailItem.PlaylistItem.VideoFrameRate : m_detailItem.DetailItem.VideoItem.Video_FrameRate;
                SetItemMediaInfoList((int)ItemIndex.VideoFrameRate, itemName, itemValue);
                itemName = Cytaria.Resource.Common.Resources.Str_VideoBitDepth;
                // A value of 0 means unknown, e.g. no clip was found, and shows as an empty cell
                // rather than a formatted zero.
                itemValue = (bitDepth > 0) ? GuiStringHelper.MakeBitDepthString(bitDepth) : string.Empty;
                SetItemMediaInfoList((int)ItemIndex.VideoBitDepth, itemName, itemValue);
                itemName = Cytaria.Resource.Common.Resources.Str_Bitrate;
                itemValue = bitrate > 0 ? GuiStringHelper.MakeBitrateString(bitrate) : string.Empty;
                SetItemMediaInfoList((int)ItemIndex.VideoBitrate, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_ColorSpace;
                itemValue = colorDescription;
                SetItemMediaInfoList((int)ItemIndex.ColorSpace, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_Channel;
                itemValue = m_detailItem.DetailItem.AudioItem.Audio_Channel;
                SetItemMediaInfoList((int)ItemIndex.AudioChannel, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_Sample;
                itemValue = m_detailItem.DetailItem.AudioItem.Audio_Sample;
                SetItemMediaInfoList((int)ItemIndex.AudioSample, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_QuantumBits;
                itemValue = m_detailItem.DetailItem.AudioItem.Audio_QuantumBits;
                SetItemMediaInfoList((int)ItemIndex.AudioQuantumBits, itemName, itemValue);
                itemName = Cytaria.Resource.Common.Resources.Str_Tc_In;
                Cytaria.UI.TimeCode tempTime = isPlayList ? m_detailItem.DetailItem.PlaylistItem.TcIn : m_detailItem.DetailItem.ClipItem.TcIn;
                // A null timecode is passed to GetTimeCodeString unchanged.
                if (tempTime != null)
                {
                    tempTime.HighRateMode = isHighRateMode;
                }
                itemValue = AfxGetApp.Database.GetTimeCodeString(tempTime);
                SetItemMediaInfoList((int)ItemIndex.InTC, itemName, itemValue);
                itemName = Cytaria.Resource.Common.Resources.Str_Tc_Out;
                tempTime = isPlayList ? m_detailItem.DetailItem.PlaylistItem.TcOut : m_detailItem.DetailItem.ClipItem.TcOut;
                if (tempTime != null)
                {
                    tempTime.HighRateMode = isHighRateMode;
                }
                itemValue = AfxGetApp.Database.GetTimeCodeString(tempTime);
                SetItemMediaInfoList((int)ItemIndex.OutTC, itemName, itemValue);
                itemName = Cytaria.Resource.Common.Resources.Str_Tc_Duration;
                tempTime = isPlayList ? m_detailItem.DetailItem.PlaylistItem.TcDuration : m_detailItem.DetailItem.ClipItem.TcDuration;
                if (tempTime != null)
                {
                    tempTime.HighRateMode = isHighRateMode;
                }
                itemValue = AfxGetApp.Database.GetTimeCodeString(tempTime);
                SetItemMediaInfoList((int)ItemIndex.DurTC, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_CreateDate;
                itemValue = m_detailItem.DetailItem.MaterialItem.Material_CreateDate;
                SetItemMediaInfoList((int)ItemIndex.CreateDate, itemName, itemValue);
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_UpdateDate;
                itemValue = m_detailItem.DetailItem.MaterialItem.Material_UpdateDate;
                SetItemMediaInfoList((int)ItemIndex.UpdateDate, itemName, itemValue);

                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_AlphaChannel;
                bool bHasAlpha = isPlayList ? m_detailItem.DetailItem.PlaylistItem.PlaylistAplhaChannel : m_detailItem.DetailItem.MaterialItem.Material_AlphaChannel;
                itemValue = bHasAlpha ? Cytaria.Resource.Common.Resources.Str_Common_Exist : Cytaria.Resource.Common.Resources.Str_Common_NoExist;
                SetItemMediaInfoList((int)ItemIndex.AlphaChannel, itemName, itemValue);

                // Marker is index 15 but is written last. On a first fill the list has 15 rows
                // when CreateDate (16) is written, so one blank row is padded at 15. Marker later
                // overwrites that blank row.
                itemName = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Marker;
                itemValue = m_detailItem.DetailItem.MaterialItem.Material_Marker;
                SetItemMediaInfoList((int)ItemIndex.Marker, itemName, itemValue);
                #endregion

                // Widens the columns to fit the new texts in one step, before the redraw that
                // EndUpdate allows.
                listMediaInfoWrap.ListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                listMediaInfoWrap.ListView.EndUpdate();
                // Catches requests that arrived during the awaits above, after the check at the
                // top of this handler had already run.
                if (this.m_isReEntryFlag)
                {
                    this.m_isReEntryFlag = false;
                    m_getDetailBackgroundWorker.RunWorkerAsync(this.m_materialReEntry);
                }
            }
        }

        #region Public Methods
        /// <summary>
        /// The material is looked up before the busy check, so the stored request is the material
        /// as of this call. When several calls arrive during one run, e.g. A, B and C, only C is
        /// loaded afterwards.
        /// </summary>
        public void SetPropetyListView(int materialID)
        {
            Material material = AfxGetApp.Database.GetMaterial(materialID);
            if (this.m_getDetailBackgroundWorker.IsBusy || this.m_isListUpdating)
            {
                // Deferred: the completion handler starts m_materialReEntry when the current run
                // finishes.
                this.m_isReEntryFlag = true;
                this.m_materialReEntry = material;
            }
            else
            {
                this.m_isReEntryFlag = false;
                this.m_materialReEntry = material;
                this.m_getDetailBackgroundWorker.RunWorkerAsync(material);

            }

        }

        /// <summary>
        /// Writes one row at a fixed index. An existing row is overwritten in place. Otherwise
        /// blank rows are appended until the count equals the index, and the new row is added
        /// there; e.g. index 16 on a 15-row list appends one blank row, then the new row.
        /// </summary>
        private void SetItemMediaInfoList(int index, string itemName, string itemValue)
        {
            // Names are formatted as labels before they are shown.
            itemName = GuiHelper.MakeLabelString(itemName);
            int MaxItemCount = listMediaInfoWrap.ListView.Items.Count;
            if (index < MaxItemCount)
            {
                ListViewItem item = listMediaInfoWrap.ListView.Items[index];
                item.Text = itemName;
                if (item.SubItems.Count > 0)
                {
                    item.SubItems[1].Text = itemValue;
                }
            }
            else
            {
                while (listMediaInfoWrap.ListView.Items.Count < index)
                {
                    listMediaInfoWrap.ListView.Items.Add(new ListViewItem(new string[] { string.Empty, string.Empty }));
                }
                ListViewItem item = new ListViewItem(new string[] { itemName, itemValue });
                listMediaInfoWrap.ListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Only value cells are cleared; row names and the row count are kept for the next fill.
        /// </summary>
        private void SetItemMediaInfoList_InitValue()
        {
            foreach (ListViewItem item in listMediaInfoWrap.ListView.Items)
            {
                if (item != null && item.SubItems.Count > 0)
                {
                    item.SubItems[1].Text = "";
                }
            }
        }
        #endregion
        #endregion

        private void OnMediaInfoWrapListView_SizeChanged(object sender, EventArgs e)
        {
            // Fits column 1 to its header size; for the last column this stretches it across the
            // remaining width.
            this.listMediaInfoWrap.ListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.HeaderSize);
        }

    }
}
