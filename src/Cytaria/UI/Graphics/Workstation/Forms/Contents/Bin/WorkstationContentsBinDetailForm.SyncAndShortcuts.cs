/*
 * Keeps a content list form in step with database and configuration change notifications, and maps
 * keyboard shortcuts and mouse actions onto the form's operations. Clip, playlist and bin events
 * pass the IsDBEventAvailable gate, have their Id converted to a material ID or used as a bin ID,
 * and are marshalled onto the form's thread with Invoke before reaching SyncDetailDataGridView,
 * UpdateThumbnailDataGridView or SyncUpdateBinInfo. SyncDetailDataGridView filters by bin kind
 * against view kind and then hands off to the detail-list or icon-list sync. The icon-list sync
 * chooses between a full rebuild, adding one cell, or flagging one entry in _updateTargetDataList
 * for redraw. Shared state includes _detailData, _listViewMode, _updateTargetDataList and
 * _pendingSubClipIdList, which holds recording subclips until the next clip update event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using Cytaria.Config;
using Cytaria.Log;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend;
using ObmeZo;
using Third.Common.Application;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    /// <summary>
	/// Detail Contents Form.
	/// </summary>
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region Constructors

        #endregion

        #region Methods

        #region Clip&Bin&Playlist Event Handler - For ListView - Private

        /// <summary>
        /// Synchronizes the detail data grid view.
        /// </summary>
        /// <param name="targetMaterialID">The target material ID.</param>
        /// <param name="isUpdateOnly">if set to <c>true</c> [is update only].</param>
        private void SyncDetailDataGridView_IconList(int targetMaterialID, bool isUpdateOnly)
        {
            // With no detail data there is no view to sync, so the method returns before any
            // database lookup.
            if (_detailData == null)
                return;

            // The runtime type of the detail data sets two switches: whether the lookup searches
            // recycled materials, and whether the search-result branch is taken. Bin and browse
            // views share the same settings. Any other detail type returns without changing the
            // grid.
            bool isRecycle = false;
            bool isSearchResult = false;
            int conditionID = -1;
            if (_detailData is BinDetailData)
            {
                isRecycle = false;
                isSearchResult = false;
            }
            else if (_detailData is RecycleBinDetailData)
            {
                isRecycle = true;
                isSearchResult = false;
            }
            else if (_detailData is SearchResultDetailData)
            {
                isRecycle = false;
                isSearchResult = true;
                // conditionID stays -1 except for search results, where it names the search
                // condition the list was built from. It is used below to re-test whether the
                // changed material still matches.
                conditionID = ((SearchResultDetailData)_detailData).ConditionID;
            }
            else if (_detailData is BrowseDetailData)
            {
                isRecycle = false;
                isSearchResult = false;
            }
            else
            {
                return;
            }

            // isRecycle is passed so that a recycle bin view looks the material up among recycled
            // items rather than live ones.
            var material = AfxGetApp.Database.GetMaterial(targetMaterialID, isRecycle);

            // A null cell means the material is not on screen yet. isCellInclude then records that
            // a new cell has to be added rather than an existing one refreshed.
            DataGridViewCell cell = HasMaterialCell_IconList(targetMaterialID);
            bool isCellInclude = false;
            if (cell == null)
            {
                // Include . Add Cell
                isCellInclude = true;
            }

            // Outside search results, whether a material belongs to this view is decided by
            // comparing its BinID with the current bin's BinID.
            if (isSearchResult == false)
            {
                bool isMaterialNew = false;
                if (material != null)
                {
                    // A cell that is already displayed but whose material now reports another
                    // BinID has left this bin, so the list is rebuilt. With no cell and another
                    // BinID, the change concerns a different bin and the view is left alone. When
                    // CurrentBin is null neither test applies and the code falls through to the
                    // branches below.
                    if (cell != null && _detailData.CurrentBin != null &&
                        material.BinID != _detailData.CurrentBin.BinID)
                    {
                        // MaterialCell is existing, But Not exist when searching Database. It means that the clip is Deleted.
                        isMaterialNew = true;
                    }
                    else if (_detailData.CurrentBin != null && material.BinID != _detailData.CurrentBin.BinID)
                    {
                        // Not exist in current view. Do nothing.
                        return;
                    }
                }

                // When the lookup returned null, or the material moved out of the bin, the grid
                // cannot be patched cell by cell. The material list is refreshed and the whole
                // view is redrawn instead.
                if (material == null || isMaterialNew)
                {
                    // Rebuild ListView
                    _detailData.UpdateMaterialListRefreshByNow();
                    UpdateDataView(true);
                }
                else
                {
                    // Three cases follow. A displayed cell on an update-only call is flagged for
                    // redraw. A material not yet displayed gets a new cell. A displayed cell on a
                    // non-update call, such as a create event for an item already shown, triggers
                    // a full rebuild.
                    if (isCellInclude == false && isUpdateOnly == true)
                    {
                        // for Clip Builder Updated
                        int cellIndex = -1;
                        if (GetMaterialIndex_IconList(targetMaterialID, out cellIndex))
                        {
                            // Only this one index is flagged, with normal rather than raised
                            // priority. UpdateDataGridViewDisplayPriorityRowsInTargetOnly then
                            // processes the flagged entries. If the index lookup fails, nothing
                            // changes.
                            _updateTargetDataList.SetUpdateNeedFlag(cellIndex,
                                new BoolPriority(needUpdate: true, priority: false));
                            UpdateDataGridViewDisplayPriorityRowsInTargetOnly();
                        }
                    }
                    else if (isCellInclude == true)
                    {
                        // for Clip Builder Created
                        AddDataGridViewIconMaterialCell(material);
                    }
                    else
                    {
                        // rebuild
                        _detailData.UpdateMaterialListRefreshByNow();
                        UpdateDataView(true);
                    }
                }
            }
            else
            {
                // A negative ID comes from the clip delete handler, which passes -1 without naming
                // the removed item. A full refresh is the only way to drop it from the result
                // list.
                if (targetMaterialID < 0)
                {
                    // Search by delete Material Event, targetMaterialID = -1
                    // rebuild
                    _detailData.UpdateMaterialListRefreshByNow();
                    UpdateDataView(true);
                }
                else
                {
                    // The stored search condition is re-run against this single material to decide
                    // whether it belongs in the results now.
                    var targetHitCondition = AfxGetApp.BinContents.Search.GetCondition(conditionID);
                    // If the condition is no longer found, the event leaves the result list
                    // untouched.
                    if (targetHitCondition != null)
                    {
                        // A hit either appends a cell for a newly matching material or flags the
                        // existing cell for redraw. Both paths return immediately afterwards.
                        if (AfxGetApp.Database.IsHitSearchMaterial(targetHitCondition, targetMaterialID))
                        {
                            // hit Search Result
                            if (isCellInclude)
                            {
                                // The new cell is appended directly, and the return skips the rest
                                // of the method.
                                AddDataGridViewIconMaterialCell(material);
                                return;
                            }
                            else
                            {
                                // for Clip Builder Updated
                                int index = -1;
                                // If the material's index cannot be found, execution falls through
                                // and the grid stays as it is.
                                if (GetMaterialIndex_IconList(targetMaterialID, out index))
                                {
                                    _updateTargetDataList.SetUpdateNeedFlag(index,
                                        new BoolPriority(needUpdate: true, priority: false));
                                    UpdateDataGridViewDisplayPriorityRowsInTargetOnly();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Missed Search Result
                            if (cell != null)
                            {
                                // The material no longer matches but is still displayed. A null
                                // lookup result causes a rebuild. Otherwise the cell is only
                                // flagged for redraw, so the entry stays listed with refreshed
                                // data until the next rebuild of the results.
                                if (material == null)
                                {
                                    // rebuild
                                    _detailData.UpdateMaterialListRefreshByNow();
                                    UpdateDataView(true);
                                    return;
                                }
                                else
                                {
                                    int index = -1;
                                    if (GetMaterialIndex_IconList(targetMaterialID, out index))
                                    {
                                        _updateTargetDataList.SetUpdateNeedFlag(index,
                                            new BoolPriority(needUpdate: true, priority: false));
                                        UpdateDataGridViewDisplayPriorityRowsInTargetOnly();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Synchronizes the detail data grid view.
        /// </summary>
        /// <param name="targetMaterialID">The target material ID.</param>
        /// <param name="isUpdateOnly">if set to <c>true</c> [is update only].</param>
        private void SyncDetailDataGridView(int targetMaterialID, bool isUpdateOnly)
        {
            // This lookup passes no recycle flag. Its result is used only for the bin-kind filter
            // below; the view-specific sync does its own lookup.
            var material = AfxGetApp.Database.GetMaterial(targetMaterialID);

            if (material != null)
            {

                // Temporary bins belong with browse views and non-temporary bins with all other
                // views. isAdd becomes true when the two do not match, and the event is then
                // dropped. For example, a temporary-bin material arriving while a BinDetailData is
                // shown sets isAdd and returns. A null material or null Bin skips this filter, so
                // deletes still reach the sync.
                if (material.Bin != null)
                {
                    bool isAdd = false;
                    if (material.Bin.IsTemporary == true)
                    {
                        if (_detailData is BrowseDetailData == false)
                        {
                            // Browse material is not update
                            isAdd = true;
                        }
                    }
                    else
                    {
                        if (_detailData is BrowseDetailData == true)
                        {
                            // Browse material is not update
                            isAdd = true;
                        }

                    }

                    if (isAdd == true)
                    {
                        return;
                    }
                }

            }

            // check current bin is exist ?? when recorded new clip, Browse type does not have CurrentBin. 
            if ((_detailData is BrowseDetailData) && (_detailData.CurrentBin == null))
            {
                return;
            }

            // Only the sync for the active list mode runs. Any other mode goes straight to the
            // playlist check and the info event.
            if (_listViewMode == ListViewType.DetailView)
            {
                SyncDetailDataGridView_DetailList(targetMaterialID);
            }
            else if (_listViewMode == ListViewType.IconView)
            {
                SyncDetailDataGridView_IconList(targetMaterialID, isUpdateOnly);
            }

            // A playlist change can change the used-icon marker on other rows, so every entry is
            // flagged with the ThumbnailPlaylistUsedIcon update type. The visible range is then
            // raised to priority, and the background contents update is restarted.
            if (AfxGetApp.Database.IsPlaylist(targetMaterialID))
            {
                // Update Plylist's UseIcon...for showing Red Flag   
                _updateTargetDataList.SetUpdateAllNeedFlag(new BoolPriority(needUpdate: true, priority: false, updateType: RowUpdateType.ThumbnailPlaylistUsedIcon));

                // The displayed start index and count limit the priority flag to the entries
                // currently visible, so those are refreshed ahead of the rest.
                var startIndex = GetDataGridDisplayedStartIndex();
                var displayedCount = GetDataGridDisplayedCount();
                _updateTargetDataList.SetUpdatePriorityFlag(startIndex, displayedCount, flag: true);

                // Cancelling first and then starting again makes the background update begin a
                // fresh pass that picks up the flags just set.
                DoAsyncCancelUpdateContentsList();
                DoAsyncUpdateContentsList();
            }

            // This fires on every call that gets past the early returns, including calls that left
            // the grid unchanged, so listeners can refresh list information.
            FireEventListInfoChanged();
        }

        /// <summary>
        /// Updates the thumbnail data grid view.
        /// </summary>
        /// <param name="materialID">The material ID.</param>
        private void UpdateThumbnailDataGridView(int materialID)
        {
            // A missing material or MaterialObject leaves nothing to redraw, and nothing is
            // rebuilt.
            var material = AfxGetApp.Database.GetMaterial(materialID);
            if (material == null || material.MaterialObject == null)
                return;

            // Only a row or cell that already exists is refreshed, with a Thumbnail-type update. A
            // material not on screen is ignored, and no row or cell is added.
            if (_listViewMode == ListViewType.DetailView)
            {
                DataGridViewRow row = HasMaterialRow(material.MaterialObject.MaterialID);
                if (row != null)
                {
                    RowDataItem rdi = PrepareDataGridViewDataRow(material, RowUpdateType.Thumbnail);
                    UpdateDataGridViewMaterialRow(row, rdi);
                }
            }
            else if (_listViewMode == ListViewType.IconView)
            {
                DataGridViewCell cell = HasMaterialCell_IconList(material.MaterialObject.MaterialID);
                if (cell != null)
                {
                    // Only DataGridViewIconViewCell instances accept the icon-list update. Any
                    // other cell type at that position is skipped.
                    if (cell is DataGridViewIconViewCell)
                    {
                        RowDataItem rdi = PrepareDataGridViewDataCell_ForIconList(material, RowUpdateType.Thumbnail);
                        UpdateDataGridViewMaterialCell_ForIconList((DataGridViewIconViewCell)cell, rdi);
                    }
                }
            }
        }

        #endregion

        #region Event Handler - For System - Private

        /// <summary>
		/// Updates the bin info by bin event.
		/// </summary>
		/// <param name="binID">The bin ID.</param>
		private void SyncUpdateBinInfo(int binID)
		{
			// Only a change to the bin currently shown matters. An update to any other bin leaves
			// the title as it is.
			if (_detailData != null && _detailData.CurrentBin != null)
			{
				if (_detailData.CurrentBin.BinID == binID)
				{
					var bin = AfxGetApp.Database.GetBin(binID);
					if (bin != null && bin.BinObject != null)
					{
						// The title is read back from the database's folder name, so a rename of
						// the shown bin appears immediately.
						this.binTitleBackPanel.TitleText = bin.BinObject.FolderName;
					}
				}
			}
		}

        #endregion

        #region Clip Builder Event Handler - For System - Private

        /// <summary>
        /// Called when [clip builder created].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClipBuilder_Created(object sender, EventArgs e)
        {
            // Every builder handler starts with this gate. While database events are unavailable,
            // the notification is dropped outright and is not queued for later.
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                // Ids of zero or less are ignored. The Id is a clip ID and must be converted to a
                // material ID before the list can use it.
                if (args.Id > 0)
                {
                    int materialID = AfxGetApp.Database.ConvertClipIDToMaterialID(args.Id);
                    // A material that cannot be listed yet is dropped, except for recording
                    // subclips. Each of these is remembered once in _pendingSubClipIdList, so the
                    // next clip update event can sync it.
                    if (AfxGetApp.Database.IsCanShowListMaterial(materialID) == false)
                    {
                        if (AfxGetApp.Database.IsRecordingSubclip(materialID))
                        {
                            if (_pendingSubClipIdList.Contains(materialID) == false)
                            {
                                _pendingSubClipIdList.Add(materialID);
                            }

                        }

                        return;
                    }

                    // false makes the icon-list sync add a cell for a material not yet displayed,
                    // instead of only flagging an existing one.
                    var isUpdateOnly = false;

                    // Builder events may arrive off the UI thread. Invoke runs the sync
                    // synchronously on the form's thread because grid controls may only be touched
                    // there.
                    if (InvokeRequired)
                    {
                        Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
                    }
                    else
                    {
                        SyncDetailDataGridView(materialID, isUpdateOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [clip builder updated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClipBuilder_Updated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            // The event args are only type-checked here; the material itself is taken from the
            // sender.
            if (!(e is Cytaria.Contents.Database.SenderEventArgs args)) return;


            Material material = null;
            if (sender is Material material1)
            {
                material = material1;
            }

            // If the sender is not a Material or carries no MaterialObject, the event is ignored
            // and the pending subclips stay queued.
            if (material?.MaterialObject != null)
            {
                var materialID = material.MaterialObject.MaterialID;

                // The return here also skips draining _pendingSubClipIdList, so pending subclips
                // wait for an update to a listable material.
                if (AfxGetApp.Database.IsCanShowListMaterial(materialID) == false)
                {
                    return;
                }

                // true makes an already displayed cell be flagged for redraw rather than rebuilt
                // or added.
                var isUpdateOnly = true;

                if (InvokeRequired)
                {
                    Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
                }
                else
                {
                    SyncDetailDataGridView(materialID, isUpdateOnly);
                }

                // Every pending subclip is synced after the updated material, using a snapshot
                // array, and the list is then emptied regardless of each sync's outcome. Example:
                // created events for materials 5 and 7 while they were not listable leave [5, 7];
                // the next update for material 3 syncs 3, 5 and 7 and clears the list.
                var pendingIdArray = _pendingSubClipIdList.ToArray();
                foreach (var materialId in pendingIdArray)
                {
                    if (InvokeRequired)
                    {
                        Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialId, isUpdateOnly });
                    }
                    else
                    {
                        SyncDetailDataGridView(materialId, isUpdateOnly);
                    }
                }

                _pendingSubClipIdList.Clear();
            }
        }

        /// <summary>
        /// Called when [clip builder deleted].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClipBuilder_Deleted(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            // While _isIgnoreMaterialDeleteEvent is set, clip delete events are discarded before
            // any work is done.
            if (_isIgnoreMaterialDeleteEvent)
                return;

            if (!(e is Cytaria.Contents.Database.SenderEventArgs args)) return;


            Material material = null;
            if (sender is Material material1)
            {
                material = material1;
            }

            if (material?.MaterialObject != null)
            {
                // The material ID is read, but the sync below is given -1 instead, so the list is
                // refreshed as a whole rather than for this item.
                var materialID = material.MaterialObject.MaterialID;

                var isUpdateOnly = false;

                // The order is fixed: stop the background update, resync, then restart the update.
                // Each step is a separate synchronous Invoke, so all three run on the UI thread in
                // sequence.
                if (InvokeRequired)
                {
                    Invoke(new Action(DoAsyncCancelUpdateContentsList));
                    Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { -1, isUpdateOnly });
                    Invoke(new Action(DoAsyncUpdateContentsList));
                }
                else
                {
                    DoAsyncCancelUpdateContentsList();
                    // With -1, a search-result view takes the rebuild branch directly. In other
                    // views the outcome depends on what the material lookup returns for that ID.
                    SyncDetailDataGridView(-1, isUpdateOnly); // -1 is Material Delete Event all ... 
                    DoAsyncUpdateContentsList();
                }
            }
        }

        /// <summary>
        /// Called when [clip builder thumbnail created].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClipBuilder_ThumbnailCreated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                // Only positive clip IDs are handled. Thumbnail events refresh the one existing
                // row or cell and never rebuild the list.
                if (args.Id > 0)
                {
                    int materialID = AfxGetApp.Database.ConvertClipIDToMaterialID(args.Id);

                    if (InvokeRequired)
                    {
                        Invoke(new UpdateThumbnailDataGridViewDelegate(UpdateThumbnailDataGridView), new object[] { materialID });
                    }
                    else
                    {
                        UpdateThumbnailDataGridView(materialID);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [clip builder thumbnail updated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClipBuilder_ThumbnailUpdated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                // This handles thumbnail updates the same way as thumbnail creation: convert the
                // clip ID, then redraw the thumbnail of the existing row or cell.
                if (args.Id > 0)
                {
                    int materialID = AfxGetApp.Database.ConvertClipIDToMaterialID(args.Id);

                    if (InvokeRequired)
                    {
                        Invoke(new UpdateThumbnailDataGridViewDelegate(UpdateThumbnailDataGridView), new object[] { materialID });
                    }
                    else
                    {
                        UpdateThumbnailDataGridView(materialID);
                    }
                }
            }
        }

        #endregion

        #region Event Handler - For Playlist System - Private

        /// <summary>
        /// Called when [playlist builder thumbnail created].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnPlaylistBuilder_ThumbnailCreated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                // The Id here is a playlist ID, so it goes through the playlist conversion before
                // the thumbnail refresh.
                if (args.Id > 0)
                {
                    int materialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(args.Id);

                    if (InvokeRequired)
                    {
                        Invoke(new UpdateThumbnailDataGridViewDelegate(UpdateThumbnailDataGridView), new object[] { materialID });
                    }
                    else
                    {
                        UpdateThumbnailDataGridView(materialID);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [playlist builder thumbnail updated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnPlaylistBuilder_ThumbnailUpdated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                if (args.Id > 0)
                {
                    // The Id is converted as a playlist ID, the same as for playlist thumbnail
                    // creation.
                    int materialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(args.Id);

                    if (InvokeRequired)
                    {
                        Invoke(new UpdateThumbnailDataGridViewDelegate(UpdateThumbnailDataGridView), new object[] { materialID });
                    }
                    else
                    {
                        UpdateThumbnailDataGridView(materialID);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [playlist builder created].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnPlaylistBuilder_Created(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;

                // The material comes from the sender. The cast args are used only for the type
                // check.
                Material material = null;
                if (sender is Material)
                {
                    material = (Material)sender;
                }

                if (material != null && material.MaterialObject != null)
                {
                    var materialID = material.MaterialObject.MaterialID;
                    // false lets the icon-list sync add a cell for the new playlist. The sync's
                    // IsPlaylist check then also flags the used icons on every row.
                    var isUpdateOnly = false;

                    if (InvokeRequired)
                    {
                        Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
                    }
                    else
                    {
                        SyncDetailDataGridView(materialID, isUpdateOnly);
                    }
                }
            }
        }

		/// <summary>
		/// Called when [playlist builder updated].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void OnPlaylistBuilder_Updated(object sender, EventArgs e)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
				return;

			if (e is Cytaria.Contents.Database.SenderEventArgs)
			{
				Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;

				Material material = null;
				if (sender is Material)
				{
					material = (Material)sender;
				}

				if (material != null && material.MaterialObject != null)
				{
					var materialID = material.MaterialObject.MaterialID;
					// true makes an existing playlist cell be flagged for redraw instead of
					// triggering a rebuild.
					var isUpdateOnly = true;

					if (InvokeRequired)
					{
						Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
					}
					else
					{
						SyncDetailDataGridView(materialID, isUpdateOnly);
					}
				}
			}
			else if (e is Cytaria.Contents.Database.PlaylistEventArgs)
			{
				// When a Clip used by the Playlist is modified, the display of the Playlist
				// is updated from the Playlist ID carried by the event.

				Cytaria.Contents.Database.PlaylistEventArgs args = (Cytaria.Contents.Database.PlaylistEventArgs)e;

				// This branch handles a clip change inside a playlist. Only positive playlist IDs
				// are converted and synced.
				if (args.PlaylistId > 0)
				{
					// Syncing the playlist's material ID reaches the IsPlaylist branch of
					// SyncDetailDataGridView, which re-flags used icons on all rows.
					int materialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(args.PlaylistId);
					var isUpdateOnly = true;

					if (InvokeRequired)
					{
						Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
					}
					else
					{
						SyncDetailDataGridView(materialID, isUpdateOnly);
					}

				}
			}
		}

		/// <summary>
		/// Called when [playlist builder deleted].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void OnPlaylistBuilder_Deleted(object sender, EventArgs e)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
				return;

			// The same suppression flag as for clip deletes applies to playlist deletes.
			if (_isIgnoreMaterialDeleteEvent)
				return;

			if (e is Cytaria.Contents.Database.SenderEventArgs)
			{
				Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;

				Material material = null;
				if (sender is Material)
				{
					material = (Material)sender;
				}

				if (material != null && material.MaterialObject != null)
				{
					var materialID = material.MaterialObject.MaterialID;
					// Unlike the clip delete handler, this passes the real material ID and does
					// not stop and restart the background update around the sync.
					var isUpdateOnly = false;

					if (InvokeRequired)
					{
						Invoke(new SyncDetailDataGridViewDelegate(SyncDetailDataGridView), new object[] { materialID, isUpdateOnly });
					}
					else
					{
						SyncDetailDataGridView(materialID, isUpdateOnly);
					}
				}
			}
		}

        #endregion

        #region Bin Builder Event Handler - For System - Private

        /// <summary>
        /// Called when [bin builder updated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnBinBuilder_Updated(object sender, EventArgs e)
        {
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                Cytaria.Contents.Database.SenderEventArgs args = (Cytaria.Contents.Database.SenderEventArgs)e;
                if (args.Id > 0)
                {
                    // The event Id is used directly as the bin ID, with no conversion.
                    int binID = args.Id;

                    if (InvokeRequired)
                    {
                        Invoke(new SyncUpdateBinInfoDelegate(SyncUpdateBinInfo), new object[] { binID });
                    }
                    else
                    {
                        SyncUpdateBinInfo(binID);
                    }
                }
            }
        }

        #endregion

        #region Event Handler - For System - Private

        /// <summary>
        /// Called when [configuration value changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Events whose args are not NodeEventArgs are ignored.
            NodeEventArgs args = e as NodeEventArgs;
            if (args != null)
            {
                bool isUpdateAllDataList = false;
                bool isUpdateThumbnailHatchDraw = false;

                // Each channel's video format key matters only while that channel is current. For
                // example, a P2 format change while P1 is current sets no flag, and nothing is
                // redrawn.
                if (args.Path == R1.Video.InputFormat.Key)
                {
                    if (AfxGetApp.Channel.CurrentChannel == ChannelType.R1)
                    {
                        isUpdateThumbnailHatchDraw = true;
                    }
                }
                else if (args.Path == P1.Video.Format.Key || args.Path == P1.Video.FormatUHD.Key)
                {
                    if (AfxGetApp.Channel.CurrentChannel == ChannelType.P1)
                    {
                        isUpdateThumbnailHatchDraw = true;
                    }
                }
                else if (args.Path == P2.Video.Format.Key || args.Path == P2.Video.FormatUHD.Key)
                {
                    if (AfxGetApp.Channel.CurrentChannel == ChannelType.P2)
                    {
                        isUpdateThumbnailHatchDraw = true;
                    }
                }
                else if (args.Path == P3.Video.Format.Key || args.Path == P3.Video.FormatUHD.Key)
                {
                    if (AfxGetApp.Channel.CurrentChannel == ChannelType.P3)
                    {
                        isUpdateThumbnailHatchDraw = true;
                    }
                }
                else if (args.Path == General.SyncPlay.Key)
                {
                    isUpdateThumbnailHatchDraw = true;
                }
                else if (args.Path == "General/DFMode")
                {
                    isUpdateAllDataList = true;
                }
                else if (args.Path == "General/SyncSource")
                {
                    // A sync source change redraws thumbnails only for the P1 and P2 channels. P3
                    // and R1 ignore it.
                    if (AfxGetApp.Channel.CurrentChannel == ChannelType.P1 ||
                        AfxGetApp.Channel.CurrentChannel == ChannelType.P2)
                    {
                        isUpdateThumbnailHatchDraw = true;
                    }
                }
                else if (args.Path == P1.Remote.LocalOperation.Key
                    || args.Path == P2.Remote.LocalOperation.Key
                    || args.Path == P3.Remote.LocalOperation.Key)
                {
                    // A local-operation change on any P channel refreshes the whole list whenever
                    // the current channel is P1, P2 or P3, not just the matching one. R1 is
                    // unaffected.
                    var ch = AfxGetApp.Channel.CurrentChannel;
                    switch (ch)
                    {
                        case ChannelType.P1:
                        case ChannelType.P2:
                        case ChannelType.P3:
                            isUpdateAllDataList = true;
                            break;
                    }
                }
                else if (args.Path == General.SyncPairedOnly.Key)
                {
                    isUpdateThumbnailHatchDraw = true;
                }

                // The else-if chain sets at most one flag per event. A full list update therefore
                // replaces, and does not combine with, the thumbnail hatch redraw.
                if (isUpdateAllDataList)
                {
                    UpdateAllDataList();
                }
                else if (isUpdateThumbnailHatchDraw)
                {
                    UpdateThumbnailHatchDraw();
                }
            }
        }

        #endregion

        #region DevPlayout Event Handler - For Player & Recorder Status System - Private

        /// <summary>
        /// Updates at loaded.
        /// </summary>
        private void UpdateAtLoaded()
        {

        }

        /// <summary>
        /// Updates at unloaded.
        /// </summary>
        private void UpdateAtUnloaded()
        {
            UpdateThumbnailHatchDraw();
        }

        /// <summary>
        /// Called when [dev playout status changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Cytaria.UI.StatusChangedEventArgs"/> instance containing the event data.</param>
        private void OnDevPlayout_StatusChanged(object sender, Cytaria.UI.StatusChangedEventArgs e)
        {
            // Only format status changes are handled. A non-null CurrentMaterial takes the loaded
            // path and a null one the unloaded path, which redraws the thumbnail hatching.
            if (e.Updated == UpdatedStatus.CurrentFormat)
            {
                if (e.CurrentMaterial != null)
                {
                    UpdateAtLoaded();
                }
                else
                {
                    UpdateAtUnloaded();
                }
            }
        }

        #endregion

        #region Event Handler - For Click Event - Private

        /// <summary>
        /// Called when [key and mouse on mouse setting changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnKeyAndMouse_onMouseSettingChanged(object sender, EventArgs e)
        {
            // A change to the mouse settings re-applies the grid's multi-selection setting.
            UpdateDataGridView_MultiSelect();
        }

        #endregion

        #region Misc System Functions - Private

        /// <summary>
        /// Shows the extend view.
        /// </summary>
        private void ShowExtendView()
        {
            Form detailForm = null;

            // The export and import checkboxes take precedence over the media info checkbox. With
            // none of them checked, detailForm stays null and this method shows or hides nothing.
            if (checkShowCommandArea_Export.Checked || checkShowCommandArea_Import.Checked)
            {
                // create form
                if (_formExtendCommand == null)
                {
                    // Each extend form is created once, on first use, and kept in its field for
                    // reuse.
                    _formExtendCommand = new WorkstationContentsExtendCommandForm();
                }

                // update form
                UpdateExtendCommandForm();

                // select form
                detailForm = _formExtendCommand;
            }
            else if (checkShowMediaInfoArea.Checked)
            {
                // create form
                if (_formExtendMediaInfo == null)
                {
                    _formExtendMediaInfo = new WorkstationContentsExtendMediaInfoForm();
                }

                // select form
                detailForm = _formExtendMediaInfo;
            }

            // if selected. show form
            if (detailForm != null)
            {
                // A Form must have TopLevel set to false before it can be added as a child
                // control; WinForms rejects adding a top-level form to a control's collection.
                detailForm.TopLevel = false;
                // The Contains check keeps the form from being added twice. BringToFront places
                // the chosen form above the other extend form that may share Panel2.
                if (!splitContentsDetail.Panel2.Controls.Contains(detailForm))
                {
                    splitContentsDetail.Panel2.Controls.Add(detailForm);
                }
                detailForm.Show();
                detailForm.BringToFront();
                detailForm.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Updates the extend command form.
        /// </summary>
        private void UpdateExtendCommandForm()
        {
            if (_formExtendCommand == null)
                return;

            // All links are hidden first, so links set for a previous data type do not remain
            // visible.
            _formExtendCommand.SetLinkLabelVisibleOffAll();

            string text = "";
            // index assigns link slots in call order. A bin view fills slots 0 and 1, a browse
            // view fills slots 0 to 3, and any other view leaves every link hidden.
            int index = 0;

            if (_detailData is BinDetailData)
            {
                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_ExportSelectedItems;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoContextMenu_Export));

                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_ExportAllItems;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoContextMenu_ExportAll));
            }
            else if (_detailData is BrowseDetailData)
            {
                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_AddNewConnect;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoNewConnectCommon));

                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_ImportSelectedItems;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoContextMenu_Import));

                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_ImportAllItems;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoContextMenu_ImportAll));

                text = Cytaria.Resource.Workstation.Resources.Str_WorkstationContentsExtendCommand_ImportSequenceSelectedItems;
                _formExtendCommand.SetLinkLabelItem(index++, text, new ExtendCommandFuncDelegate(DoContextMenu_Import_StillSequence));
            }
        }

        /// <summary>
		/// Updates the information of the list.
		/// </summary>
		/// <param name="count">The count.</param>
		/// <param name="selectedCount">The selected count.</param>
		private void UpdateListInfo(int count, int selectedCount)
		{
			// The selected count comes first. For example, 3 selected out of 40 shows "3/40".
			labelListInfo.Text = (selectedCount).ToString() + "/" + (count).ToString();
		}

        #endregion

        #region Event Handler - Shortcut key - Private

        #region Click Listview - Clip Related

        /// <summary>
        /// Handles the KS_CL_SelCh_Load_SelItem event.
        /// </summary>
        public void KS_CL_SelCh_Load_SelItem()
        {
            // The SelCh handlers load into the current player. The bool argument chooses whether
            // focus shifts as part of the action.
            LoadToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the KS_CL_SelCh_Load_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_SelCh_Load_SelItem_With_FocusShift()
        {
            LoadToCurrentPlayerBySelectedMaterial(true);
        }

        /// <summary>
        /// Handles the KS_CL_SelCh_LoadPause_SelItem event.
        /// </summary>
        public void KS_CL_SelCh_LoadPause_SelItem()
        {
            LoadPauseToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the KS_CL_SelCh_LoadPause_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_SelCh_LoadPause_SelItem_With_FocusShift()
        {
            LoadPauseToCurrentPlayerBySelectedMaterial(true);
        }

        /// <summary>
        /// Handles the KS_CL_SelCh_LoadPlay_SelItem event.
        /// </summary>
        public void KS_CL_SelCh_LoadPlay_SelItem()
        {
            LoadPlayToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift()
        {
            LoadPlayToCurrentPlayerBySelectedMaterial(true);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_Load_SelItem event.
        /// </summary>
        public void KS_CL_P1Ch_Load_SelItem()
        {
            // The P1, P2 and P3 handlers target a fixed channel rather than the current player.
            // They use the same false/true focus-shift pairing as the SelCh handlers.
            LoadToSelectedMaterial(ChannelType.P1, false);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_Load_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P1Ch_Load_SelItem_With_FocusShift()
        {
            LoadToSelectedMaterial(ChannelType.P1, true);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_LoadPause_SelItem event.
        /// </summary>
        public void KS_CL_P1Ch_LoadPause_SelItem()
        {
            LoadPauseToSelectedMaterial(ChannelType.P1, false);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_LoadPause_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P1Ch_LoadPause_SelItem_With_FocusShift()
        {
            LoadPauseToSelectedMaterial(ChannelType.P1, true);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_LoadPlay_SelItem event.
        /// </summary>
        public void KS_CL_P1Ch_LoadPlay_SelItem()
        {
            LoadPlayToSelectedMaterial(ChannelType.P1, false);
        }

        /// <summary>
        /// Handles the KS_CL_P1Ch_LoadPlay_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P1Ch_LoadPlay_SelItem_With_FocusShift()
        {
            LoadPlayToSelectedMaterial(ChannelType.P1, true);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_Load_SelItem event.
        /// </summary>
        public void KS_CL_P2Ch_Load_SelItem()
        {
            LoadToSelectedMaterial(ChannelType.P2, false);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_Load_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P2Ch_Load_SelItem_With_FocusShift()
        {
            LoadToSelectedMaterial(ChannelType.P2, true);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_LoadPause_SelItem event.
        /// </summary>
        public void KS_CL_P2Ch_LoadPause_SelItem()
        {
            LoadPauseToSelectedMaterial(ChannelType.P2, false);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_LoadPause_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P2Ch_LoadPause_SelItem_With_FocusShift()
        {
            LoadPauseToSelectedMaterial(ChannelType.P2, true);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_LoadPlay_SelItem event.
        /// </summary>
        public void KS_CL_P2Ch_LoadPlay_SelItem()
        {
            LoadPlayToSelectedMaterial(ChannelType.P2, false);
        }

        /// <summary>
        /// Handles the KS_CL_P2Ch_LoadPlay_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P2Ch_LoadPlay_SelItem_With_FocusShift()
        {
            LoadPlayToSelectedMaterial(ChannelType.P2, true);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_Load_SelItem event.
        /// </summary>
        public void KS_CL_P3Ch_Load_SelItem()
        {
            LoadToSelectedMaterial(ChannelType.P3, false);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_Load_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P3Ch_Load_SelItem_With_FocusShift()
        {
            LoadToSelectedMaterial(ChannelType.P3, true);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_LoadPause_SelItem event.
        /// </summary>
        public void KS_CL_P3Ch_LoadPause_SelItem()
        {
            LoadPauseToSelectedMaterial(ChannelType.P3, false);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_LoadPause_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P3Ch_LoadPause_SelItem_With_FocusShift()
        {
            LoadPauseToSelectedMaterial(ChannelType.P3, true);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_LoadPlay_SelItem event.
        /// </summary>
        public void KS_CL_P3Ch_LoadPlay_SelItem()
        {
            LoadPlayToSelectedMaterial(ChannelType.P3, false);
        }

        /// <summary>
        /// Handles the KS_CL_P3Ch_LoadPlay_SelItem_With_FocusShift event.
        /// </summary>
        public void KS_CL_P3Ch_LoadPlay_SelItem_With_FocusShift()
        {
            LoadPlayToSelectedMaterial(ChannelType.P3, true);
        }

        /// <summary>
        /// Handles the KS_CL_Delete_SelItem event.
        /// </summary>
        public void KS_CL_Delete_SelItem()
        {
            // Delete, copy, cut and paste act on the current selection through the helpers for the
            // material buffer.
            DeleteMaterial();
        }

        /// <summary>
        /// Handles the KS_CL_Copy_SelItem event.
        /// </summary>
        public void KS_CL_Copy_SelItem()
        {
            CopyToBufferMaterial();
        }

        /// <summary>
        /// Handles the KS_CL_Cut_SelItem event.
        /// </summary>
        public void KS_CL_Cut_SelItem()
        {
            CutToBufferMaterial();
        }

        /// <summary>
        /// Handles the KS_CL_Paste_Item event.
        /// </summary>
        public void KS_CL_Paste_Item()
        {
            PasteFromBufferMaterial();
        }

        /// <summary>
        /// Handles the KS_CL_ScrollFirst event.
        /// </summary>
        public void KS_CL_ScrollFirst()
        {
            // The scroll shortcuts jump the grid to its first or last entry.
            ScrollHomeDataGridView();
        }

        /// <summary>
        /// Handles the KS_CL_ScrollLast event.
        /// </summary>
        public void KS_CL_ScrollLast()
        {
            ScrollEndDataGridView();
        }

        /// <summary>
        /// Handles the KS_CL_ShowRenameDialog_SelItem event.
        /// </summary>
        public void KS_CL_ShowRenameDialog_SelItem()
        {
            ShowRenameDialog();
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Default_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Default_SelItem()
        {
            // Each thumbnail color shortcut passes a fixed value to UpdateSelectedClipViewColor.
            UpdateSelectedClipViewColor(0);
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Color1_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Color1_SelItem()
        {
            UpdateSelectedClipViewColor(0);
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Color2_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Color2_SelItem()
        {
            UpdateSelectedClipViewColor(1);
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Color3_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Color3_SelItem()
        {
            UpdateSelectedClipViewColor(2);
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Color4_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Color4_SelItem()
        {
            UpdateSelectedClipViewColor(3);
        }

        /// <summary>
        /// Handles the KS_CL_SetThumbColor_Color5_SelItem event.
        /// </summary>
        public void KS_CL_SetThumbColor_Color5_SelItem()
        {
            UpdateSelectedClipViewColor(4);
        }

        /// <summary>
        /// Handles the KS_CL_ShowFilmstripDialog_SelItem event.
        /// </summary>
        public void KS_CL_ShowFilmstripDialog_SelItem()
        {
            // The selected material's ID is passed to the dialog helper as returned, with no check
            // here.
            int materialID = GetSelectedMaterialId();
            ShowFilmStripDialog(materialID);
        }

        /// <summary>
        /// Handles the KS_CL_ShowPropertyDialog_SelItem event.
        /// </summary>
        public void KS_CL_ShowPropertyDialog_SelItem()
        {
            int materialID = GetSelectedMaterialId();
            ShowPropertiesDialog(materialID);
        }

        #endregion

        #region MouseSetting - Clip Related

        /// <summary>
        /// Handles the MS_CL_Load_Item event.
        /// </summary>
        public void MS_CL_Load_Item()
        {
            // Mouse actions reuse the current-player loaders, always without a focus shift.
            LoadToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the MS_CL_LoadPause_Item event.
        /// </summary>
        public void MS_CL_LoadPause_Item()
        {
            LoadPauseToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the MS_CL_LoadPlay_Item event.
        /// </summary>
        public void MS_CL_LoadPlay_Item()
        {
            LoadPlayToCurrentPlayerBySelectedMaterial(false);
        }

        /// <summary>
        /// Handles the MS_CL_None event.
        /// </summary>
        public void MS_CL_None()
        {
        }
        #endregion

        #endregion


        #region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timecode display mode handler is removed only on managed disposal, so the
                // configuration item no longer keeps a reference to this form.
                Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged -= OnTimecodeDisplayModeChanged;
            }
            // The designer's components container is disposed only on managed disposal and only if
            // it exists. base.Dispose runs last in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion
    }
}
