/*
 * Lets the user pick a named keyboard-shortcut set, edit the key bindings for each of four command
 * areas shown as tabs, and save the result. Picking a name in the combo box loads four
 * KeyboardShortcutInfo working copies, one per area, into m_newKS_*. m_currentTarget, set from the
 * selected tab, chooses which tab's tree, key list, text box and working copy every helper works
 * on. Key presses in a text box are caught in PreviewKeyDown, kept in m_lastInputNewKeys, and
 * bound to the selected tree command by Set assign. Apply and OK write all four copies through
 * m_manager, then tell the application to reload and remember the chosen name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Customize;
using ObmeZo;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.Log.Util;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize
{
    public partial class KeyboardShortcutCustomizeForm : CynodorDialogWindow
    {
        #region Constructors
        /// <summary>
        /// Reads and writes the saved shortcut sets in the folder set as SettingPath at the end of
        /// the constructor; OnLoad and later handlers rely on that path already being set.
        /// </summary>
        private readonly KeyboardShortcutSettingManager m_manager = new KeyboardShortcutSettingManager();
        public KeyboardShortcutCustomizeForm()
        {
            // Builds the designer controls first, because every line below sets text on them or
            // wires events to them.
            InitializeComponent();

            // Replaces the designer's fixed captions with resource strings; the four tab pages are
            // addressed by position 0 to 3, the same order the designer adds them to tabKeyboard.
            this.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_WindowTitle;
            labelSelectType.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelSelectType;
            buttonArrangeList.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonArrangeList;
            tabKeyboard.TabPages[0].Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_TabGeneral;
            tabKeyboard.TabPages[1].Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_TabContentsList;
            tabKeyboard.TabPages[2].Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_TabPlaylist;
            tabKeyboard.TabPages[3].Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_TabMarkerList;
            labelCommand_General.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCommand;
            labelCommand_Contentslist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCommand;
            labelCommand_Playlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCommand;
            labelCommand_Markerlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCommand;
            labelNewKey_General.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey;
            labelNewKey_Contentslist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey;
            labelNewKey_Playlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey;
            labelNewKey_Markerlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey;
            labelCurrentKeys_General.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys;
            labelCurrentKeys_Contentslist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys;
            labelCurrentKeys_Playlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys;
            labelCurrentKeys_Markerlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys;
            buttonSetAssign_General.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign;
            buttonSetAssign_Contentslist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign;
            buttonSetAssign_Playlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign;
            buttonSetAssign_Markerlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign;
            buttonDeleteKey_General.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey;
            buttonDeleteKey_Contentslist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey;
            buttonDeleteKey_Playlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey;
            buttonDeleteKey_Markerlist.Text = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey;
            buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            // Each per-tab control list is later indexed by (int)KeyboardShortcutTarget, so the
            // Add order General, Contentslist, Playlist, Markerlist must match the enum values 0
            // to 3.
            m_treeViewCommandWrapCtrls.Add(treeViewCommandWrap_General);
            m_treeViewCommandWrapCtrls.Add(treeViewCommandWrap_Contentslist);
            m_treeViewCommandWrapCtrls.Add(treeViewCommandWrap_Playlist);
            m_treeViewCommandWrapCtrls.Add(treeViewCommandWrap_Markerlist);
            foreach (var ctrl in m_treeViewCommandWrapCtrls)
            {
                // One handler serves all four trees; it works on whichever tab m_currentTarget
                // names, not on the sender.
                ctrl.TreeView.AfterSelect += OnCommandTreeView_AfterSelect;
                // HideSelection off keeps the selected command highlighted while focus is in the
                // key text box or on a button.
                ctrl.TreeView.HideSelection = false;
                ctrl.TreeView.FullRowSelect = true;
            }


            // Key handling is split over three events: PreviewKeyDown records the key, KeyDown
            // drops Delete, and KeyPress blocks typed characters, so the box only ever shows text
            // set by PreviewKeyDown.
            m_textNewKeyInputWrapCtrls.Add(textNewKeyInputWrap_General);
            m_textNewKeyInputWrapCtrls.Add(textNewKeyInputWrap_Contentslist);
            m_textNewKeyInputWrapCtrls.Add(textNewKeyInputWrap_Playlist);
            m_textNewKeyInputWrapCtrls.Add(textNewKeyInputWrap_Markerlist);
            foreach (var ctrl in m_textNewKeyInputWrapCtrls)
            {
                ctrl.TextBox.KeyDown += OnTextNewKeyInputTextBox_KeyDown;
                ctrl.TextBox.KeyPress += OnTextNewKeyInputTextBox_KeyPress;
                ctrl.TextBox.PreviewKeyDown += OnTextNewKeyInputTextBox_PreviewKeyDown;
            }

            m_buttonSetAssignCtrls.Add(buttonSetAssign_General);
            m_buttonSetAssignCtrls.Add(buttonSetAssign_Contentslist);
            m_buttonSetAssignCtrls.Add(buttonSetAssign_Playlist);
            m_buttonSetAssignCtrls.Add(buttonSetAssign_Markerlist);
            foreach (var ctrl in m_buttonSetAssignCtrls)
            {
                ctrl.Click += OnButton_SetAssignButtonClick;
            }
            // The list boxes get no handlers here; they are filled by
            // UpdateKeyboardCurrentKeysCtrls and read by DeleteSelectCurrentKey.
            m_listboxCurrentKeyWrapCtrls.Add(listboxCurrentKeyWrap_General);
            m_listboxCurrentKeyWrapCtrls.Add(listboxCurrentKeyWrap_Contentslist);
            m_listboxCurrentKeyWrapCtrls.Add(listboxCurrentKeyWrap_Playlist);
            m_listboxCurrentKeyWrapCtrls.Add(listboxCurrentKeyWrap_Markerlist);

            m_buttonDeleteKeyCtrls.Add(buttonDeleteKey_General);
            m_buttonDeleteKeyCtrls.Add(buttonDeleteKey_Contentslist);
            m_buttonDeleteKeyCtrls.Add(buttonDeleteKey_Playlist);
            m_buttonDeleteKeyCtrls.Add(buttonDeleteKey_Markerlist);
            foreach (var ctrl in m_buttonDeleteKeyCtrls)
            {
                ctrl.Click += OnButton_DeleteKeyButtonClick;
            }

            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Must be set before OnLoad runs, since OnLoad asks m_manager for the names found in
            // this folder and may copy the default file into it.
            m_manager.SettingPath = AfxGetApp.Config.GetCustomizeKeyboardFolder();
        }
        /// <summary>
        /// Makes sure at least one set exists, then fills the combo box, which in turn loads the
        /// shortcuts and selects the starting tab.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 自分が一つでも持っていなかったら、デフォルト設定を生成する
            var list = m_manager.GetKeyboardCustomNameList();
            // A null or empty list both lead to creating "default"; if that copy fails the combo
            // simply stays empty and the controls are cleared.
            if (list == null || list.Count <= 0)
            {
                CreateKeyboardDefaultConfig("default");
            }
            UpdateComboKeyboardCustomNameList();
        }

        #endregion

        #region Properties
        /// <summary>
        /// カスタマイズ設定の初期選択状態
        /// KeyboardShortcutTargetで設定する
        /// </summary>
        public KeyboardShortcutTarget CurrentTarget
        {
            // Set by the caller before showing the dialog to choose the first tab; tab changes
            // overwrite it, so reading it afterwards gives the last tab shown.
            get { return m_currentTarget; }
            set { m_currentTarget = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// キーボードショートカットのカスタマイズ名称を取得する(Applyで使用)
        /// </summary>
        /// <returns></returns>
        public string GetKeybaordCustomName()
        {
            // Gives "" instead of null when nothing is selected, which ApplyKeyboardCustomize
            // checks for before storing the name.
            return comboKeyboardCustomName.SelectedItem as string ?? "";
        }
        #endregion

        #region Private methods
        /// <summary>
        /// キーボードショートカットのカスタマイズ名称リスト更新
        /// </summary>
        private void UpdateComboKeyboardCustomNameList()
        {
            // 現在の選択状態を取得
            string currentItem = AfxGetApp.Config.GetCustomizeKeyboardCurrent().ToLower();

            // 選択候補リスト生成
            int selectIndex = 0;
            // Clearing the items also clears the selection, so the SelectedIndex set below counts
            // as a change and raises comboKeyboardCustomName_SelectedIndexChanged, which loads the
            // working copies.
            comboKeyboardCustomName.Items.Clear();
            // フォールダに置いてあるキーボードショートカットのカスタマイズ名称を取得し、リスト生成
            var names = m_manager.GetKeyboardCustomNameList();
            // Compares in lower case, so a stored current name "Default" selects an item
            // "default"; with no match selectIndex stays 0 and the first item is chosen.
            foreach (var name in names)
            {
                int index = comboKeyboardCustomName.Items.Add(name);
                // If two names differ only in case, the later one in the list wins because
                // selectIndex is overwritten on each match.
                if (name.ToLower() == currentItem)
                {
                    selectIndex = index;
                }
            }


            // The range check only matters if selectIndex could lie outside the items; as built
            // above it is always 0 or an index returned by Add.
            int itemCount = comboKeyboardCustomName.Items.Count;
            if (itemCount > 0)
            {
                if (0 <= selectIndex && selectIndex < itemCount)
                {
                    comboKeyboardCustomName.SelectedIndex = selectIndex;
                }
                else
                {
                    // 選択位置が範囲外なら先頭を選択させる
                    comboKeyboardCustomName.SelectedIndex = 0;
                }
            }
            else
            {
                // 項目がなかったら空状態
                UpdateKeyboardShortcutCtrls();
            }

            // キーボード・ショートカットの位置
            try
            {
                // The enum value doubles as the tab index, so General selects tab 0 and MarkerList
                // tab 3; a change of tab raises tabKeyboard_SelectedIndexChanged, which sets
                // m_currentTarget and rebuilds that tab's tree, and a value the control rejects by
                // throwing falls back to tab 0.
                tabKeyboard.SelectedIndex = (int)m_currentTarget;
            }
            catch
            {
                // Invalid parameter.
                tabKeyboard.SelectedIndex = 0;
            }

            // Placed after the selection changes above because the combo handler enables Apply; a
            // freshly loaded list therefore starts with nothing to apply.
            buttonApply.Enabled = false;
        }
        /// <summary>
        /// Gives the command tree of the current tab, or null while m_currentTarget is None, which
        /// makes every update method below return without doing anything.
        /// </summary>
        private TreeView GetCtrl_TreeViewCommand()
        {
            CynodorTreeViewWrapCtrl target = null;
            // Each case reads the list at the index equal to its own enum value, so the list order
            // set in the constructor decides which tab's control comes back.
            switch (m_currentTarget)
            {
                case KeyboardShortcutTarget.General:
                    target = m_treeViewCommandWrapCtrls[(int)KeyboardShortcutTarget.General];
                    break;
                case KeyboardShortcutTarget.ContentsList:
                    target = m_treeViewCommandWrapCtrls[(int)KeyboardShortcutTarget.ContentsList];
                    break;
                case KeyboardShortcutTarget.Playlist:
                    target = m_treeViewCommandWrapCtrls[(int)KeyboardShortcutTarget.Playlist];
                    break;
                case KeyboardShortcutTarget.MarkerList:
                    target = m_treeViewCommandWrapCtrls[(int)KeyboardShortcutTarget.MarkerList];
                    break;
            }
            return target?.TreeView;
        }
        /// <summary>
        /// 変更対象の設定の種類を表す文字列を取得する
        /// </summary>
        /// <returns></returns>
        private string GetKeyboardShortcutTypeString()
        {
            // The returned type string selects which command descriptions are listed and matches
            // the name each KeyboardShortcutInfo is created with in the combo handler.
            switch (m_currentTarget)
            {
                case KeyboardShortcutTarget.General:
                    return STR_KS_GENERAL;
                case KeyboardShortcutTarget.ContentsList:
                    return STR_KS_BIN;
                case KeyboardShortcutTarget.Playlist:
                    return STR_KS_PLAYLIST;
                case KeyboardShortcutTarget.MarkerList:
                    return STR_KS_MARKER;
                default:// できるだけ起こらない
                    return "";
            }
        }
        /// <summary>
        /// Same lookup as the tree getter but for the new-key text box; null for None.
        /// </summary>
        private TextBox GetCtrl_TextNewKeyInput()
        {
            CynodorTextBoxWrapCtrl target = null;
            switch (m_currentTarget)
            {
                case KeyboardShortcutTarget.General:
                    target = m_textNewKeyInputWrapCtrls[(int)KeyboardShortcutTarget.General];
                    break;
                case KeyboardShortcutTarget.ContentsList:
                    target = m_textNewKeyInputWrapCtrls[(int)KeyboardShortcutTarget.ContentsList];
                    break;
                case KeyboardShortcutTarget.Playlist:
                    target = m_textNewKeyInputWrapCtrls[(int)KeyboardShortcutTarget.Playlist];
                    break;
                case KeyboardShortcutTarget.MarkerList:
                    target = m_textNewKeyInputWrapCtrls[(int)KeyboardShortcutTarget.MarkerList];
                    break;
            }
            return target?.TextBox;
        }
        /// <summary>
        /// Same lookup for the list box showing the selected command's current keys; null for None.
        /// </summary>
        private ListBox GetCtrl_ListboxCurrentKey()
        {
            CynodorListBoxWrapCtrl target = null;
            switch (m_currentTarget)
            {
                case KeyboardShortcutTarget.General:
                    target = m_listboxCurrentKeyWrapCtrls[(int)KeyboardShortcutTarget.General];
                    break;
                case KeyboardShortcutTarget.ContentsList:
                    target = m_listboxCurrentKeyWrapCtrls[(int)KeyboardShortcutTarget.ContentsList];
                    break;
                case KeyboardShortcutTarget.Playlist:
                    target = m_listboxCurrentKeyWrapCtrls[(int)KeyboardShortcutTarget.Playlist];
                    break;
                case KeyboardShortcutTarget.MarkerList:
                    target = m_listboxCurrentKeyWrapCtrls[(int)KeyboardShortcutTarget.MarkerList];
                    break;
            }
            return target?.ListBox;
        }
        /// <summary>
        /// Gives the working copy being edited for the current tab; these stay null until a name
        /// has been picked in the combo box.
        /// </summary>
        private KeyboardShortcutInfo GetNewKeyboardShortcutInfo()
        {
            switch (m_currentTarget)
            {
                case KeyboardShortcutTarget.General:
                    return m_newKS_General;
                case KeyboardShortcutTarget.ContentsList:
                    return m_newKS_Contentslist;
                case KeyboardShortcutTarget.Playlist:
                    return m_newKS_Playlist;
                case KeyboardShortcutTarget.MarkerList:
                    return m_newKS_Markerlist;
                default:
                    return null;
            }
        }
        #endregion
        #region TabControl Methods...
        /// <summary>
        /// Turns a tab position into a target: 0 to 3 map to General, ContentsList, Playlist and
        /// MarkerList, and any other value, such as -1 for no tab, gives None.
        /// </summary>
        private KeyboardShortcutTarget ConvertTabIndex(int tabIndex)
        {
            KeyboardShortcutTarget target = KeyboardShortcutTarget.None;
            if (tabIndex == 0)
            {
                target = KeyboardShortcutTarget.General;
            }
            else if (tabIndex == 1)
            {
                target = KeyboardShortcutTarget.ContentsList;
            }
            else if (tabIndex == 2)
            {
                target = KeyboardShortcutTarget.Playlist;
            }
            else if (tabIndex == 3)
            {
                target = KeyboardShortcutTarget.MarkerList;
            }

            return target;
        }
        /// <summary>
        /// Rebuilds the current tab's command tree from the descriptions for its type, labelling
        /// each command with its keys from the working copy, then selects the first node so the key
        /// list follows.
        /// </summary>
        private void UpdateKeyboardShortcutCtrls()
        {
            var treeCommand = GetCtrl_TreeViewCommand();
            if (treeCommand == null)
                return;
            // The tree is cleared even when no name is selected, so an empty combo leaves an empty
            // tree and cleared key controls.
            treeCommand.Nodes.Clear();

            var selectName = comboKeyboardCustomName.SelectedItem as string;
            if (selectName == null)
            {
                UpdateKeyboardCurrentKeysCtrls();
                return;
            }

            // メニュー構造生成
            var kstype = GetKeyboardShortcutTypeString();
            var keys = AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.GetFuncDescriptionList(kstype);
            var groupName = "";
            TreeNode groupNode = null;
            // Group nodes are opened only when the group name changes from the previous item, so
            // items are expected to arrive sorted by group: with groups A, A, "", A the tree gets
            // an A node with two commands, a top-level command, and a second A node with one
            // command.
            foreach (var key in keys)
            {
                var item = AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.GetFuncDescription(key.FuncName);
                // Commands without a description entry are skipped and do not change the running
                // group name.
                if (item == null)
                    continue;

                if (item.GroupName != "" && groupName != item.GroupName)
                {
                    groupNode = new TreeNode(item.GroupDescription);
                    treeCommand.Nodes.Add(groupNode);
                }
                groupName = item.GroupName;

                // The node keeps its KeyCommandData in Tag; the other methods find the command of
                // a node only through this Tag, while group nodes have none.
                var data = new KeyCommandData(item, GetCommandDescription(item));
                var node = new TreeNode(data.Title);
                node.Tag = data;

                // Items with an empty group go to the root; groupNode is null only before the
                // first group, which the else-if guards.
                if (groupName == "")
                    treeCommand.Nodes.Add(node);
                else if (groupNode != null)
                {
                    groupNode.Nodes.Add(node);
                }
            }
            // 階層構造なので、再帰的にツリーを開けるように
            try
            {
                // A throwaway node with one child is added, expanded with ExpandAll and removed
                // again, so it never stays in the list; the existing comment ties this to opening
                // the hierarchy, and any exception here is ignored so the tree still gets its
                // selection.
                var temp = new TreeNode();
                temp.Nodes.Add(new TreeNode());
                treeCommand.Nodes.Add(temp);
                temp.ExpandAll();
                treeCommand.Nodes.Remove(temp);
            }
            catch
            {
            }

            // 0項目目のノードを選択状態にする
            if (treeCommand.Nodes.Count > 0)
            {
                // Setting SelectedNode raises AfterSelect, whose handler fills the key list; when
                // the tree is empty that event never comes, so the else branch clears the key
                // controls directly.
                treeCommand.SelectedNode = treeCommand.Nodes[0];
            }
            else
            {
                UpdateKeyboardCurrentKeysCtrls();
            }
        }
        /// <summary>
        /// Refreshes the label of the node whose command has the same FuncName as the given data,
        /// searching the roots in order and stopping at the first node that changes.
        /// </summary>
        private void UpdateCommandDescription(TreeView treeViewCommand, KeyCommandData keyTargetCommandData)
        {
            if (treeViewCommand == null)
                return;
            if (keyTargetCommandData == null || keyTargetCommandData.FuncDescItem == null)
                return;

            for (int i = 0; i < treeViewCommand.Nodes.Count; i++)
            {
                if (UpdateCommandDescription(treeViewCommand.Nodes[i], keyTargetCommandData))
                    break;
            }
        }
        /// <summary>
        /// Depth-first search that checks a node's children before the node itself and returns true
        /// once a matching node has been relabelled, so the callers stop at that first match.
        /// </summary>
        private bool UpdateCommandDescription(TreeNode node, KeyCommandData keyTargetCommandData)
        {
            if (node == null)
                return false;
            KeyCommandData data;
            if (node.Nodes.Count > 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (UpdateCommandDescription(node.Nodes[i], keyTargetCommandData))
                        return true;
                }
            }
            data = node.Tag as KeyCommandData;
            // Group nodes carry no KeyCommandData, so only their children can match.
            if (data == null || data.FuncDescItem == null)
                return false;

            // 同じなら
            if (data.FuncDescItem.FuncName == keyTargetCommandData.FuncDescItem .FuncName)
            {
                // The label is rebuilt from the working copy, so it shows keys just added or
                // removed.
                data.Title = GetCommandDescription(data.FuncDescItem);
                node.Text = data.Title;
                node.Tag = data;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a tree label from the description and the command's keys in the current working
        /// copy: with two keys it becomes "*" + description + " &gt; " + first key text + " &gt; "
        /// + second key text, and with none it becomes " " + description, so marked and unmarked
        /// commands line up after the first character.
        /// </summary>
        private string GetCommandDescription(FuncDescriptionItem itemDesc)
        {
            if (itemDesc == null)
                return "";
            string result = "";
            var keyboardShortcut = GetNewKeyboardShortcutInfo();
            string key = "";
            if (keyboardShortcut != null)
            {
                foreach (var keys in keyboardShortcut.GetShortcutKeys(itemDesc.FuncName))
                {
                    key += " > " + KeysInfo.GetInputKeyborad(keys);
                }
            }
            if (key != "")
            {
                result = "*" + itemDesc.Description + key;
            }
            else
            {
                result = " " + itemDesc.Description;
            }
            return result;

        }
        /// <summary>
        /// Refills the current tab's key list with the keys bound to the selected command and
        /// empties the new-key box; any missing control, selection, command data or working copy
        /// ends the work early after the parts already done.
        /// </summary>
        private void UpdateKeyboardCurrentKeysCtrls()
        {
            // コマンドツリー
            var treeCommand = GetCtrl_TreeViewCommand();
            if (treeCommand == null)
                return;
            // 現在のショートキーリストボックス
            var listCurrentKeys = GetCtrl_ListboxCurrentKey();
            if (listCurrentKeys == null)
                return;
            // 新しいショートキーのテキストボックス
            var textNewKeysInput = GetCtrl_TextNewKeyInput();
            if (textNewKeysInput == null)
                return;

            // Cleared before the selection checks, so selecting a group node leaves the list and
            // text box empty.
            listCurrentKeys.Items.Clear();
            textNewKeysInput.Text = "";

            if (treeCommand.SelectedNode == null)
                return;
            var commandData = treeCommand.SelectedNode.Tag as KeyCommandData;
            if (commandData == null)
                return;

            var ksInfo = GetNewKeyboardShortcutInfo();
            if (ksInfo == null)
                return;
            foreach (var keys in ksInfo.GetShortcutKeys(commandData.FuncDescItem.FuncName))
            {
                listCurrentKeys.Items.Add(new KeysInfo(keys));
            }
        }
        /// <summary>
        /// Binds the key last captured in the text box to the selected command in the current
        /// working copy and returns true when Apply should be enabled; it returns false when there
        /// is no key, no command, no working copy, or the user declines the warning.
        /// </summary>
        private bool SetAssignNewKeyInput()
        {
            var treeCommand = GetCtrl_TreeViewCommand();
            if (treeCommand == null)
                return false;
            var textNewKeysInput = GetCtrl_TextNewKeyInput();
            if (textNewKeysInput == null)
                return false;
            var lastInputKeys = m_lastInputNewKeys;
            // Keys.None means no key has been pressed since the last assignment or since the
            // dialog opened, so there is nothing to bind.
            if (lastInputKeys == Keys.None)
                return false;
            if (treeCommand.SelectedNode == null)
                return false;
            var commandData = treeCommand.SelectedNode.Tag as KeyCommandData;
            if (commandData == null || commandData.FuncDescItem == null)
                return false;
            var ksInfo = GetNewKeyboardShortcutInfo();
            if (ksInfo == null)
                return false;

            // When the command already has this key nothing is changed, but the input is still
            // reset and true is returned.
            if (ksInfo.GetShortcutKeys(commandData.FuncDescItem.FuncName).Contains(lastInputKeys) == false)
            {
                // 対象のキーが他で割り当てられているか？
                var target = GetKeyCommandData(treeCommand, lastInputKeys);
                // Any existing use of the key within this working copy asks the user first; Cancel
                // returns false and keeps the typed key in the box.
                if (ksInfo.IsUsedKeys(lastInputKeys))
                {
                    // Duplicated Message
                    // 割り当て済みに対して表示されているメッセージと同様のメッセージ
                    CynodorMessageDialogWindow msgWindow = new CynodorMessageDialogWindow();
                    string message = Cytaria.Resource.Workstation.Resources.Str_Customize_KeyboardShortcutCustomizeForm_AlreadyAssigned_Message;
                    string caption = Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information;
                    if (msgWindow.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        return false;

                }
                // Changes only the working copy; nothing is written to disk until Apply or OK.
                ksInfo.SetShortcutKeys(lastInputKeys, true, commandData.FuncDescItem.FuncName);

                // Both the selected command's label and the label of the command that held the key
                // before are rebuilt, so the tree shows the new state of both.
                UpdateKeyboardCurrentKeysCtrls();
                UpdateCommandDescription(treeCommand, commandData);
                if (target != null)
                {
                    UpdateCommandDescription(treeCommand, target);
                }
            }

            // テキスト入力系リセット
            m_lastInputNewKeys = Keys.None;
            textNewKeysInput.Text = "";
            return true;
        }
        /// <summary>
        /// 指定のkeyが使われているコマンドを取得する
        /// </summary>
        /// <param name="treeViewCommand"></param>
        /// <param name="keysTarget"></param>
        /// <returns></returns>
        private KeyCommandData GetKeyCommandData(TreeView treeViewCommand, Keys keysTarget)
        {
            // Searches the current tab's tree for the command whose keys in the working copy
            // include keysTarget, returning the first found in depth-first order, or null.
            if (treeViewCommand == null)
                return null;
            var ksInfo = GetNewKeyboardShortcutInfo();
            if (ksInfo == null)
                return null;
            for (int i = 0; i < treeViewCommand.Nodes.Count; i++)
            {
                var target = GetKeyCommandData(treeViewCommand.Nodes[i], ksInfo, keysTarget);
                if (target != null)
                    return target;
            }
            return null;
        }
        /// <summary>
        /// Children are searched before the node's own data, the same order
        /// UpdateCommandDescription uses.
        /// </summary>
        private KeyCommandData GetKeyCommandData(TreeNode node, KeyboardShortcutInfo newInfo, Keys keysTarget)
        {
            if (node == null)
                return null;
            KeyCommandData data;
            if (node.Nodes.Count > 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    var target = GetKeyCommandData(node.Nodes[i], newInfo, keysTarget);
                    if (target != null)
                        return target;
                }
            }
            data = node.Tag as KeyCommandData;
            if (data != null)
            {
                var keys = newInfo.GetShortcutKeys(data.FuncDescItem.FuncName);
                foreach (var k in keys)
                {
                    if (k == keysTarget)
                    {
                        return data;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the key selected in the current-keys list from the current working copy, then
        /// refreshes the list and the selected command's label; returns false when no key is
        /// selected.
        /// </summary>
        private bool DeleteSelectCurrentKey()
        {
            var keys = GetCtrl_ListboxCurrentKey();
            if (keys == null)
                return false;
            var si = keys.SelectedItem as KeysInfo;
            if (si == null)
                return false;

            var ksInfo = GetNewKeyboardShortcutInfo();
            if (ksInfo == null)
                return false;
            // The key is removed by its value alone, with no command name passed.
            ksInfo.RemoveShortcutKeys(si.m_keys);

            UpdateKeyboardCurrentKeysCtrls();

            var treeCommand = GetCtrl_TreeViewCommand();
            if (treeCommand != null && treeCommand.SelectedNode != null)
            {
                var data = treeCommand.SelectedNode.Tag as KeyCommandData;
                UpdateCommandDescription(treeCommand, data);
            }

            return true;
        }
        /// <summary>
        /// Saves all four working copies under the selected name and, when every save succeeds,
        /// makes the application reload its shortcuts and records that name as the current set.
        /// </summary>
        private bool ApplyKeyboardCustomize()
        {
            var selectItem = comboKeyboardCustomName.SelectedItem as string;
            if (selectItem == null )
                return false;
            // キーボードショートカット情報を更新
            // まとめて上書きする
            var ksList = new KeyboardShortcutInfo[] {
                m_newKS_General,
                m_newKS_Contentslist,
                m_newKS_Playlist,
                m_newKS_Markerlist
            };
            // All stops at the first save that returns false, so copies before it stay written
            // while later ones are not saved, and the method then returns false.
            if (ksList.All(ks =>
            {
                return m_manager.SaveEx(ks, selectItem);
            }))
            {
                // OK
                var name = GetKeybaordCustomName();
                // The name is read again through GetKeybaordCustomName, which gives "" for no
                // selection; the null check cannot be true here.
                if (name != null && name != "")
                {
                    AfxGetApp.KeyAndMouse.UpdateKeyboardShortcutSetting();
                    AfxGetApp.Config.SetCustomizeKeyboardCurrent(name);
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Loads the selected set into four new KeyboardShortcutInfo objects and makes them the
        /// working copies, so unsaved edits from the previous selection are dropped.
        /// </summary>
        private void comboKeyboardCustomName_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectItem = comboKeyboardCustomName.SelectedItem as string;
            if (selectItem == null)
                return;

            // かき集めておく
            var ksGeneral = new KeyboardShortcutInfo(STR_KS_GENERAL);
            var ksBin = new KeyboardShortcutInfo(STR_KS_BIN);
            var ksPlaylist = new KeyboardShortcutInfo(STR_KS_PLAYLIST);
            var ksMarker = new KeyboardShortcutInfo(STR_KS_MARKER);
            AfxGetApp.KeyAndMouse.UpdateKeyboardShortcutSetting(selectItem, new[]
            {
                ksGeneral,
                ksBin,
                ksPlaylist,
                ksMarker
            });

            m_newKS_General = ksGeneral;
            m_newKS_Contentslist = ksBin;
            m_newKS_Playlist = ksPlaylist;
            m_newKS_Markerlist = ksMarker;

            // 変更したキーボードショートカットをそれぞれのコントロールに反映
            UpdateKeyboardShortcutCtrls();
            // Enabled because the loaded set differs from the one saved as current whenever the
            // user picks another name; the list refresh disables it again after its own selection.
            buttonApply.Enabled = true;
        }
        /// <summary>
        /// Keeps m_currentTarget in step with the visible tab, which all getters depend on, then
        /// rebuilds that tab's tree from its working copy.
        /// </summary>
        private void tabKeyboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");
            m_currentTarget = ConvertTabIndex(tabKeyboard.SelectedIndex);
            UpdateKeyboardShortcutCtrls();
        }
        private void OnCommandListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateKeyboardCurrentKeysCtrls();
        }
        /// <summary>
        /// Raised by any of the four trees, including when UpdateKeyboardShortcutCtrls selects the
        /// first node.
        /// </summary>
        private void OnCommandTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            UpdateKeyboardCurrentKeysCtrls();
        }
        /// <summary>
        /// The five per-tab control lists are indexed by KeyboardShortcutTarget values and filled
        /// once in the constructor.
        /// </summary>
        private readonly List<CynodorTreeViewWrapCtrl> m_treeViewCommandWrapCtrls = new List<CynodorTreeViewWrapCtrl>();
        private readonly List<CynodorTextBoxWrapCtrl> m_textNewKeyInputWrapCtrls = new List<CynodorTextBoxWrapCtrl>();
        private readonly List<CynodorListBoxWrapCtrl> m_listboxCurrentKeyWrapCtrls = new List<CynodorListBoxWrapCtrl>();
        private readonly List<CynodorButtonCtrl> m_buttonSetAssignCtrls = new List<CynodorButtonCtrl>();
        private readonly List<CynodorButtonCtrl> m_buttonDeleteKeyCtrls = new List<CynodorButtonCtrl>();
        // ホットキーキーでは不正なキー（Deleteを含む）が一部入力できないため対応。
        // プレビューで最終入力のキー取得、KeyDownで「Delete」を無効化。KeyPressで不正な文字指定を無効化（修飾キーの単体入力時にエラー発生につき）
        // フォーカス中のイベント
        private Keys m_lastInputNewKeys = Keys.None;
        /// <summary>
        /// Runs before KeyDown and, per the comment above, also sees keys the box would not pass
        /// on; KeyData holds the key plus its modifier flags, which is what gets stored and later
        /// bound.
        /// </summary>
        private void OnTextNewKeyInputTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            var text = GetCtrl_TextNewKeyInput();
            if (text == null)
                return;
            // The text comes only from here, because KeyPress below blocks every typed character.
            text.Text = KeysInfo.GetInputKeyborad(e.KeyData);
            m_lastInputNewKeys = e.KeyData;
        }
        private void OnTextNewKeyInputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // deleteは無視
            if (e.KeyData == Keys.Delete)
            {
                e.Handled = true;
            }
        }
        private void OnTextNewKeyInputTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // 不正な文字指定をさせない（特に修飾キー単体対策）
            e.Handled = true;
        }
        private void OnButton_SetAssignButtonClick(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // Apply is enabled only on success; a declined duplicate warning or missing input
            // leaves it as it was.
            if (SetAssignNewKeyInput())
            {
                buttonApply.Enabled = true;
            }
        }
        private void OnButton_DeleteKeyButtonClick(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            if (DeleteSelectCurrentKey())
            {
                buttonApply.Enabled = true;
            }

        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // OK
            if (ApplyKeyboardCustomize())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // Closes without saving; edits exist only in the working copies, so they are lost.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void buttonApply_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");
            // Apply is disabled again only after a full save; on failure it stays enabled for
            // another try.
            if (ApplyKeyboardCustomize())
            {
                buttonApply.Enabled = false;
            }
        }
        private void buttonArrangeList_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(KeyboardShortcutCustomizeForm) + "::" + MethodBase.GetCurrentMethod().Name + "()");

            // The list editor gets the default XML path, the settings folder and the ".key"
            // extension, the same folder and extension CreateKeyboardDefaultConfig uses.
            var settingPath = m_manager.SettingPath;
            var settingExtension = ".key";

            CustomizeListEditForm form = new CustomizeListEditForm(AfxGetApp.KeyAndMouse.GetKeyboardDefaultXmlPath(), settingPath, settingExtension);
            form.ShowDialog();

            // リスト構成が変わっている可能性があるので、更新
            UpdateComboKeyboardCustomNameList();
        }
        /// <summary>
        /// キーボードの既定設定の生成
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        private bool CreateKeyboardDefaultConfig(string title)
        {
            if (title == "")
                return false;

            var path = m_manager.SettingPath;
            var ext = ".key";

            string srcPath = AfxGetApp.KeyAndMouse.GetKeyboardDefaultXmlPath();
            string destPath = System.IO.Path.Combine(path, title + ext);

            if (System.IO.File.Exists(srcPath) == false)
                return false;

            try
            {
                // File.Copy without overwrite throws when the target exists, which the catch turns
                // into false, so an existing file of that name is kept.
                System.IO.File.Copy(srcPath, destPath);

                System.IO.FileAttributes attr = System.IO.File.GetAttributes(destPath);

                // A read-only source would give a read-only copy; the flag is cleared so the set
                // can be saved over later.
                if ((attr & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    attr &= ~System.IO.FileAttributes.ReadOnly;
                    System.IO.File.SetAttributes(destPath, attr);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }


        #endregion

        #region Inner Class...
        /// <summary>
        /// Stored in each command node's Tag; Title is the shown label and FuncDescItem supplies
        /// the FuncName used to look up and compare keys.
        /// </summary>
        public class KeyCommandData
        {
            public FuncDescriptionItem FuncDescItem = null;
            public string Title = "";
            public KeyCommandData(FuncDescriptionItem item, string title)
            {
                FuncDescItem = item;
                Title = title;
            }
            /// <summary>
            /// Falls back from Title to the description item's own text, then to "" when both are
            /// missing.
            /// </summary>
            public override string ToString()
            {
                if (Title != "")
                    return Title;
                if (FuncDescItem != null)
                    return FuncDescItem.ToString();

                return "";
            }
        }
        #endregion //Inner Class...
        #region Constants and Enums
        /// <summary>
        /// The numeric values double as tab positions and as indexes into the per-tab control
        /// lists; None (-1) marks no tab, for which every getter returns null.
        /// </summary>
        public enum KeyboardShortcutTarget
        {
            None = -1,
            General = 0,
            ContentsList = 1,
            Playlist = 2,
            MarkerList = 3,
        }
        /// <summary>
        /// Type strings used both to fetch command descriptions and to name the four
        /// KeyboardShortcutInfo objects; bin is the type used for the ContentsList tab.
        /// </summary>
        public const string STR_KS_GENERAL = "general";
        public const string STR_KS_BIN = "bin";
        public const string STR_KS_PLAYLIST = "playlist";
        public const string STR_KS_MARKER = "marker";
        #endregion //Constants and Enums

        #region private fields
        /// <summary>
        /// Starts as None, so until a tab is selected the update methods leave the controls
        /// untouched.
        /// </summary>
        private KeyboardShortcutTarget m_currentTarget = KeyboardShortcutTarget.None;
        /// <summary>
        /// Working copies for the four tabs, null until a name is selected and replaced on every
        /// selection change.
        /// </summary>
        private KeyboardShortcutInfo m_newKS_General = null;
        private KeyboardShortcutInfo m_newKS_Contentslist = null;
        private KeyboardShortcutInfo m_newKS_Playlist = null;
        private KeyboardShortcutInfo m_newKS_Markerlist = null;
        #endregion //private fields

    }
}
