/*
 * Text box for entering tags as separator-terminated strings such as "red;blue;", with a popup
 * list of candidate tags from PopupItems shown at the caret. ShowPopupListBoxWithInvalid decides
 * from the caret position whether the popup should be open. PopupListBox refills the list, leaving
 * out entered tags when ShowPopupExceptInputed is true, and ShowPopupListBoxForm positions and
 * shows or hides the popup window. Up, Down and Enter act on the popup even while its list box has
 * focus, because its key events are forwarded to OnKeyDown. Enter or a double-click inserts the
 * selected tag at the caret, and UpdateTagSeparatorAndValue normalizes the text when focus leaves
 * or Enter is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ObmeZo
{
    /// <summary>
    /// TextBoxを拡張して、タグ入力された文字列をポップアップで修正できるクラス。
    /// </summary>
    public class TagTextBoxCtrl : TextBox
    {
        /// <summary>
        /// The popup form is created together with this control; its list box is rebuilt from
        /// m_popupItems each time the popup is evaluated.
        /// </summary>
        private readonly TagListBoxPopupForm m_popupListBoxForm = new TagListBoxPopupForm();                    // ポップアップ表示されるリストボックス
        private readonly System.Collections.Generic.List<string> m_popupItems = new System.Collections.Generic.List<string>();// ポップアップされるアイテム
        /// <summary>
        /// When true, PopupListBox leaves out items already present in the text.
        /// </summary>
        private bool m_showPopupExcpeptInputed = true;                                                          // ポップアップ表示を入力済みの項目を無視するかどうか
        /// <summary>
        /// Set only while the Text setter runs, so the OnTextChanged raised by base.Text does not
        /// open the popup.
        /// </summary>
        private bool m_isPopupForceIgnore = false;                                                              // ポップアップ表示を強制的に無視するかどうか
        private char m_separationChar = ';';                                                                    // 入力テキストのセパレータ
        private bool m_allowDuplicateText = true;                                                               // 入力テキストを重複を許すかどうか
        /// <summary>
        /// Records whether ShowPopupListBoxForm last showed or hid the popup; Up, Down, Enter and
        /// double-click handling depend on it.
        /// </summary>
        private bool m_isShowPopupListBox = false;                                                              // ポップアップリストボックスを表示しているかどうか

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private const char SEPARATOR = ';';

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public TagTextBoxCtrl()
        {
            InitializeComponent();

            // Reading the popup form's Handle here creates its window, which is then hidden, so
            // later show and position calls act on an existing window.
            this.ShowPopupListBoxForm(false);                                                                   // とりあえず隠す。
            m_popupListBoxForm.ListBox.TabStop = false;                                                         // タブ入力での選択ラベルへのフォーカスを不要にする。
            m_popupListBoxForm.ListBox.MouseDoubleClick += new MouseEventHandler(popupListBox_MouseDoubleClick);
            // Key presses in the list box are forwarded to this control's OnKeyDown, so arrow keys
            // and Enter keep working after the list box takes focus.
            m_popupListBoxForm.ListBox.KeyDown += new KeyEventHandler(popupListBox_KeyDown);
            m_popupListBoxForm.ListBox.Leave += new EventHandler(popupListBox_Leave);
        }

        /// <summary>
        /// テキスト
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The flag suppresses the popup during the assignment below, since base.Text
                // raises OnTextChanged.
                this.m_isPopupForceIgnore = true;

                string textValue = value;

                // A non-empty value gets a trailing separator: "a;b" is stored as "a;b;", "a;b;"
                // is stored unchanged, and an empty string stays empty. The value must not be
                // null, because IsSeparatorEndChar reads its Length.
                if (!IsSeparatorEndChar(textValue) && textValue.Length > 0)
                {
                    // テキストがセパレータでで終わっていない場合
                    textValue += this.SeparationChar.ToString();
                }

                // 文字列セットを行う。
                base.Text = textValue;

                // 強制的にポップアップの表示を行わないとき
                this.m_isPopupForceIgnore = false;
            }
        }

        /// <summary>
        /// ポップアップ表示されるアイテムリストを取得する。
        /// </summary>
        [Category("Popup"), Description("ポップアップ表示される文字列リストを取得する。")]
        public System.Collections.Generic.List<string> PopupItems
        {
            // The list itself is returned, so callers add or remove candidates directly; changes
            // appear the next time the popup is evaluated.
            get { return m_popupItems; }
        }

        /// <summary>
        /// ポップアップフォームを取得する。
        /// </summary>
        [Browsable(false)]
        public TagListBoxPopupForm PopupListBoxForm
        {
            get { return this.m_popupListBoxForm; }
        }

        /// <summary>
        /// 入力済みの項目をポップアップ表示しない場合はtrueにする。
        /// </summary>
        [Category("Popup"), Description("ポップアップの内容を入力済みの項目は非表示にする。")]
        public bool ShowPopupExceptInputed
        {
            get { return m_showPopupExcpeptInputed; }
            set { m_showPopupExcpeptInputed = value; }
        }

        /// <summary>
        /// 入力文字のセパレータ
        /// </summary>
        [Category("Tag"), Description("セパレータの文字を設定および取得する。")]
        public char SeparationChar
        {
            get
            {
                if (m_separationChar.ToString().Length <= 0)
                {
                    m_separationChar = SEPARATOR;       // なんらかのエラーは回避する
                }
                return m_separationChar;
            }
            set
            {
                // Assigning the current separator does nothing; a new separator does not rewrite
                // text already entered with the old one.
                if (m_separationChar != value)
                {
                    if (m_separationChar.ToString().Length > 0)
                    {
                        this.m_separationChar = value;
                    }
                }
            }
        }

        /// <summary>
        /// 入力文字の重複を許すかどうか。許さない場合は、文字が確定するときに重複を無くす処理が実行される。
        /// </summary>
        [Category("Tag"), Description("入力テキストの重複入力を許すかどうかを設定および取得する。許さない場合は、文字が確定するときに重複を無くす処理が実行される。")]
        public bool AllowDuplicateText
        {
            get { return m_allowDuplicateText; }
            set { m_allowDuplicateText = value; }
        }

        /// <summary>
        /// 入力された文字列を区切り文字で分割した形で渡す。
        /// </summary>
        /// <returns></returns>
        public string[] GetSplitText()
        {
            string textValue = this.Text;
            // Empty pieces are dropped, so "a;;b;" gives ["a", "b"] and an empty text gives an
            // empty array.
            return textValue.Split(new char[] { this.SeparationChar }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// ポップアップフォームの表示を行うかどうかを設定する。
        /// </summary>
        /// <param name="show"></param>
        private void ShowPopupListBoxForm(bool show)
        {
            if (!show)
            {
                Win32Api.ShowWindow(this.m_popupListBoxForm.Handle, (int)Win32Api.ShowState.SW_HIDE);
                m_isShowPopupListBox = false;
                return;
            }

            // The popup is anchored under the character just before the caret: 2 pixels to the
            // right of it, and one rounded-up font height plus 2 pixels below its top.
            Point pt = this.GetPositionFromCharIndex(this.SelectionStart - 1);
            pt.X += 2;
            pt.Y += (int)Math.Ceiling(this.Font.GetHeight()) + 2;

            // The height fits every item without scrolling. With 12-pixel items, 5 items and a
            // bordered list box it is 12 * 5 + 2 = 62 pixels; the width is fixed at 200.
            int itemHeight = this.m_popupListBoxForm.ListBox.GetItemHeight(0);
            int itemCount = this.m_popupListBoxForm.ListBox.Items.Count;
            int borderSize = 0;
            if (this.m_popupListBoxForm.ListBox.BorderStyle != BorderStyle.None)
            {
                borderSize = 2;
            }


            // 最大サイズを高さを仮定してセットする
            this.m_popupListBoxForm.Size = new Size(200, (itemHeight * itemCount) + borderSize);

            // ポップアップ表示したいポイントをテキストボックス位置から計算する。
            Point screenPt = PointToScreen(pt);
            this.m_popupListBoxForm.ShowInTaskbar = false;
            // The popup is placed topmost at the screen point and shown with the no-activate
            // flags, whose names request that keyboard focus stay in the text box.
            Win32Api.SetWindowPos(this.m_popupListBoxForm.Handle, (int)Win32Api.WindowZOrder.HWND_TOPMOST,
                screenPt.X, screenPt.Y,
                this.m_popupListBoxForm.Width, this.m_popupListBoxForm.Height,
                (uint)Win32Api.SetWindowPosFlags.SWP_NOACTIVATE);

            Win32Api.ShowWindow(this.m_popupListBoxForm.Handle, (int)Win32Api.ShowState.SW_SHOWNA);
            m_isShowPopupListBox = true;
        }

        /// <summary>
        /// テキストに入力したい文字列が含まれているかどうかを渡す。
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool IsTextIncuding(string str)
        {
            string textValue = this.Text;
            // An item counts as entered when the item followed by the separator appears in the
            // text, so "dog" matches "cat;dog;" but not the unfinished "cat;dog".
            str += this.SeparationChar.ToString();
            if (textValue.IndexOf(str) >= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 現在の入力済み文字列を確認して、タグのセパレータが正しく入りこんでいるかチェックを行う。
        /// この処理を行った後に文字列をセットした場合
        /// </summary>
        private void UpdateTagSeparatorAndValue()
        {
            string textValue = this.Text;

            if (textValue.Length > 0)
            {
                bool isUpdateTextValue = false;

                // タグのセパレータが連続して入力されていたら、1つにする
                string doubleSepStr = string.Concat(this.SeparationChar.ToString(), this.SeparationChar.ToString());
                // Each pass replaces doubled separators with one, and the loop repeats because one
                // Replace turns "a;;;b" into "a;;b" before the next pass gives "a;b". For ";a;;b"
                // the loop gives ";a;b", the leading separator is removed next, and a trailing one
                // is appended to give "a;b;".
                while (textValue.IndexOf(doubleSepStr) > 0)     // 0番目からでも不正なので、0では無い
                {
                    textValue = textValue.Replace(doubleSepStr, this.SeparationChar.ToString());
                    isUpdateTextValue = true;
                }

                if (textValue.IndexOf(this.SeparationChar) == 0)
                {
                    // 文字目がセパレータの場合は削除する
                    textValue = textValue.Remove(0, this.SeparationChar.ToString().Length);
                    isUpdateTextValue = true;
                }

                if (!IsSeparatorEndChar(textValue) && textValue.Length > 0)
                {
                    // テキストがセパレータでで終わっていない場合
                    textValue += this.SeparationChar.ToString();
                    isUpdateTextValue = true;
                }

                // When duplicates are not allowed, the text is rebuilt from its distinct pieces,
                // keeping each first occurrence and following each with the separator, so "a;b;a;"
                // becomes "a;b;".
                if (!m_allowDuplicateText)
                {
                    // 同じテキストが入っているなら、最初の文字のみ入力する
                    IEnumerable<string> tmpItems = textValue.Split(new char[] { this.SeparationChar }, StringSplitOptions.RemoveEmptyEntries).Distinct<string>();
                    string tmpStr = "";
                    foreach (var it in tmpItems)
                    {
                        tmpStr += it;
                        tmpStr += this.SeparationChar.ToString();
                    }

                    if (textValue != tmpStr)
                    {
                        textValue = tmpStr;
                        isUpdateTextValue = true;
                    }
                }

                // The text is written back only when something changed. It goes through the Text
                // override so no popup opens, and the caret is then moved to the end.
                if (isUpdateTextValue)
                {
                    // サブクラスのプロパティにより更新を行うと仮定する
                    this.Text = textValue;
                    this.SelectionStart = textValue.Length;
                    this.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// 渡された文字列の最後の文字がセパレータ文字かどうかを渡す。
        /// </summary>
        /// <param name="checkString"></param>
        /// <returns></returns>
        private bool IsSeparatorEndChar(string checkString)
        {
            if (checkString.Length <= 0)
            {
                return false;
            }

            // Starting IndexOf at the last index checks only the final character.
            if (checkString.IndexOf(this.SeparationChar, checkString.Length - 1) >= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 指定した座標のアイテムの文字を選択させる。
        /// </summary>
        /// <param name="mousePos"></param>
        private void SelectItemTextFromPos(Point mousePos)
        {
            string textValue = this.Text;
            int charIndex = this.GetCharIndexFromPosition(mousePos);

            int startPos = 0;
            int selectLength = 0;
            int tmpIndex = -1;
            const int noneOrTagSeparatorLen = 1;

            // 直近のセパレータ取得
            tmpIndex = textValue.LastIndexOf(this.SeparationChar, charIndex);
            if (tmpIndex < 0)
            {
                // 最初から
                startPos = 0;
            }
            else
            {
                // 見つかったセパレータから
                startPos = tmpIndex + noneOrTagSeparatorLen;
            }

            // 次の直近のセパレータまで取得
            tmpIndex = textValue.IndexOf(this.SeparationChar, charIndex);
            // With no later separator, the rest of the text is selected only when a separator came
            // before it; a text with no separator at all gets no selection.
            if (tmpIndex < 0)
            {
                // 最後まで
                if (startPos > 0)
                {
                    selectLength = Text.Length - startPos;
                }
                else
                {
                    selectLength = 0;
                }
            }
            else
            {
                // 見つかったセパレータまで
                selectLength = tmpIndex - startPos;
            }

            // Pointing at a separator gives a start just past it and a length of -1, so nothing is
            // selected and the caret stays where the click put it.
            if (startPos >= 0 && selectLength > 0 && startPos + selectLength <= Text.Length)
            {
                // 指定した文字数まで選択しているとき
                this.SelectionStart = startPos;
                this.SelectionLength = selectLength;
            }
        }

        /// <summary>
        /// 選択したテキストをセットする
        /// </summary>
        private void UpdateTextBoxFromSelectPopupList()
        {
            if (m_isShowPopupListBox)
            {
                // ポップアップが表示されているなら、フォーカスを移しているので、選択された最後の要素のみ取得する
                if (this.m_popupListBoxForm.ListBox.SelectedIndex >= 0)
                {
                    // 現在のテキスト
                    var startIndex = this.SelectionStart;
                    // Start and end are both the caret position, so the chosen item and a
                    // separator are inserted at the caret and any selected text stays after it.
                    // With "a;" and the caret at 2, choosing "b" gives "a;b;" with the caret at 4.
                    var endIndex = this.SelectionStart;
                    string textHeader = Text.Substring(0, startIndex);
                    string selectText = this.m_popupListBoxForm.ListBox.SelectedItem.ToString() + SeparationChar;
                    string textFotter = Text.Substring(endIndex, Text.Length - endIndex);
                    //①スクロールとインプット位置を戻す-------------------------------------
                    string combinedText = textHeader + selectText + textFotter;
                    // Assigning through the Text override keeps the popup from reacting to this
                    // change; it is re-evaluated at the new caret position by the call below.
                    this.Text = combinedText;
                    this.SelectionStart = textHeader.Length + selectText.Length;
                }

                this.ShowPopupListBoxWithInvalid();
            }
        }

        /// <summary>
        /// ポップアップを表示させる処理を行う。
        /// </summary>
        /// <param name="isVisible"></param>
        private void PopupListBox(bool isVisible)
        {
            // The popup is closed when asked, when the control has no parent, when there are no
            // candidates, or when filtering leaves none.
            if (!isVisible || this.Parent == null)
            {
                this.ShowPopupListBoxForm(false);
                return;
            }

            if (this.m_popupItems.Count <= 0)
            {
                this.ShowPopupListBoxForm(false);
                return;
            }

            // The list is rebuilt on every call, which also clears any selection made with the
            // arrow keys.
            this.m_popupListBoxForm.ListBox.Items.Clear();
            foreach (var it in this.m_popupItems)
            {
                if (this.m_showPopupExcpeptInputed && IsTextIncuding(it))
                {
                    // 入力済であり、入力済の項目を非表示表示する場合は追加しない。
                }
                else
                {
                    // リストに項目を追加する
                    this.m_popupListBoxForm.ListBox.Items.Add(it);
                }
            }

            if (this.m_popupListBoxForm.ListBox.Items.Count == 0)
            {
                // 表示項目が1つもないなら、閉じて終了する
                this.ShowPopupListBoxForm(false);
                return;
            }

            this.ShowPopupListBoxForm(true);
        }

        /// <summary>
        /// ポップアップしたリストボックスのフルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void popupListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Insertion needs exactly one selected item; focus then returns to the text box with
            // the caret at the end of the text.
            if (this.m_popupListBoxForm.ListBox.SelectedItems.Count == 1)
            {
                // 拡大フォームの値を取得して、表示する
                UpdateTextBoxFromSelectPopupList();       // 処理を委譲
                this.Focus();
                this.SelectionStart = this.TextLength;
            }

        }

        /// <summary>
        /// ポップアップリストのキー操作イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// VS2015のとき、enterが縦列ボックスに押されているときは、
        /// tabのような動作を行うことがわかったので、ここで処理を行うようにする。
        /// tabを出力するように設定すると、キー押下を行っても、TextBoxのonkeyが呼ばれないため、
        /// ここでキー押下イベントを委譲して、textbox側で入力されているように見せかける
        /// </remarks>
        protected void popupListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwarding runs this control's key handling, so Up, Down and Enter in the list box
            // move its selection or insert the item, and any other key closes the popup.
            this.OnKeyDown(e);
        }

        /// <summary>
        /// ポップアップリストから別のコントロールにフォーカスが移ったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void popupListBox_Leave(object sender, EventArgs e)
        {
            // Moving focus out of the list box closes the popup and normalizes the text, as
            // OnLeave does for the text box.
            this.PopupListBox(false);
            this.UpdateTagSeparatorAndValue();
        }

        /// <summary>
        /// 文章が変更通知
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Every text change re-checks the caret position, except changes made through the Text
            // setter, which suppress the popup.
            this.ShowPopupListBoxWithInvalid();
        }

        /// <summary>
        /// フォーカスが外れたとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            // Normalizing runs before base.OnLeave, so Leave handlers see the cleaned text.
            this.UpdateTagSeparatorAndValue();
            base.OnLeave(e);

            // When focus has moved into the popup list box, for example by clicking it, the popup
            // stays open so the click can select an item.
            if (!this.m_popupListBoxForm.ListBox.Focused)
            {
                this.PopupListBox(false);
            }
        }

        /// <summary>
        /// マウスがクリックされたとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 左ボタンダウン
                this.ShowPopupListBoxWithInvalid();
            }
        }

        /// <summary>
        /// マウスが移動したとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        /// <summary>
        /// マウスアップしたときのイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 左ボタンダウン
                this.ShowPopupListBoxWithInvalid();
                // After the popup check, the tag under the pointer is selected; the check ran on
                // the caret position the click produced.
                SelectItemTextFromPos(e.Location);    // クリック位置の項目を選択する。
            }
        }

        /// <summary>
        /// ポップアップを表示するべきか確認を行う。
        /// 表示すべきなら表示を行わせる。
        /// </summary>
        public void ShowPopupListBoxWithInvalid()
        {
            if (m_isPopupForceIgnore)
            {
                // 強制的にポップアップを無視する場合は表示せず、終了する
                return;
            }

            // The popup opens in four cases: the text is empty, the caret is at the end after a
            // final separator, the character before the caret is a separator, or the caret is at
            // the start without the whole text selected. For "a;b" it opens with the caret at 2
            // and closes with the caret at 3.
            if (this.TextLength == 0 ||
                (this.SelectionStart == this.TextLength &&
                IsSeparatorEndChar(this.Text)) ||

                (this.SelectionStart > 0 &&
                this.Text.IndexOf(this.SeparationChar, this.SelectionStart - 1) == (this.SelectionStart - 1)) ||    // 1つ前が区切り文字

                (this.Text.Length > 0 && this.SelectionStart == 0 && this.SelectionLength != this.Text.Length))  // 先頭文字が選択されているだけの状態
            {
                PopupListBox(true);
            }
            else
            {
                PopupListBox(false);
            }
        }

        /// <summary>
        /// マウスダブルクリックしたとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // While the popup is shown, a double-click in the text box skips the base handling.
            if (this.m_isShowPopupListBox)
            {
                // ポップアップがあるなら、全選択しない
                return;
            }

            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// フォーカスに入ったとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.ShowPopupListBoxWithInvalid();
        }

        /// <summary>
        /// キーが押されたとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Up or Ctrl+Down fall into the default branch
            // and close the popup.
            Keys key = e.KeyData;

            switch (key)
            {
                case Keys.Up:
                    {
                        // カーソル上方向
                        if (!this.m_isShowPopupListBox)
                            break;

                        // Up and Down stop at the first and last item and are marked handled so
                        // the caret does not move. When the popup is hidden, they fall through to
                        // normal text box handling.
                        if (this.m_popupListBoxForm.ListBox.SelectedIndex > 0)
                        {
                            this.m_popupListBoxForm.ListBox.SelectedIndex--;
                        }

                        e.Handled = true;
                    }
                    break;

                case Keys.Return:   // 左右の[Enter]はEnterと判断される
                    {
                        // Enterのデフォルト動作を無効にする
                        if (this.m_isShowPopupListBox)
                        {
                            // ポップアップが表示されているなら、フォーカスを移しているので、選択された最後の要素のみ取得する
                            UpdateTextBoxFromSelectPopupList();
                            e.Handled = true;
                        }

                        // Enter always normalizes the text and re-evaluates the popup, whether or
                        // not an item was inserted.
                        this.UpdateTagSeparatorAndValue(); // 更新を行う
                        this.ShowPopupListBoxWithInvalid();
                    }
                    break;

                case Keys.Down:
                    {
                        // カーソル下方向
                        if (!this.m_isShowPopupListBox)
                            break;

                        if (this.m_popupListBoxForm.ListBox.SelectedIndex < this.m_popupListBoxForm.ListBox.Items.Count - 1)
                        {
                            this.m_popupListBoxForm.ListBox.SelectedIndex++;
                        }

                        e.Handled = true;
                    }
                    break;

                default:
                    // その他のキー
                    this.PopupListBox(false);
                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// キーが離されたとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            Keys key = e.KeyData;

            switch (key)
            {
                // These keys are checked on key up, by which time the caret has already moved, so
                // the popup is evaluated at the new position.
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Right:
                    {
                        // カーソル位置を変更したときの動作
                        this.ShowPopupListBoxWithInvalid();
                    }
                    break;
            }
        }

        /// <summary>
        /// ハンドル破棄時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The popup is a separate window, so it is hidden when this control's handle is
            // destroyed.
            base.OnHandleDestroyed(e);
            // ポップアップを閉じる
            this.PopupListBox(false);
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();


            this.ResumeLayout(false);
        }

        #endregion
    }
}
