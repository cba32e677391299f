using System.Collections.Generic;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// P2 インポート設定フォーム
    /// </summary>
    public partial class TransferP2Form : ConfigPageBase
    {
        /// <summary>
        /// フォーム再表示要求確認
        /// </summary>
        public bool NeedUnload { get; set; }

        /// <summary>
        /// Baseline that IsDirty compares against; it holds whatever InitImportP2CodecList
        /// returned, so IsDirty is only meaningful after that call.
        /// </summary>
        private string iniImportP2Codec = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransferP2Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text"></param>
        public TransferP2Form(string text)
            : base( text )
        {
            InitializeComponent();
            // Set after InitializeComponent so the caller's title replaces the designer text.
            Text = text;    //!< タイトルバーに親フォームのタイトルを付与する
        }

        #region Event handler

        /// <summary>
        /// P2でインポートする際のファイル形式のリストを設定する
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="init">取得した現在値</param>
        public void InitImportP2CodecList( IEnumerable<string> ls, string init )
        {
            // 引数の値を取る
            iniImportP2Codec = ComboBoxHelper.InitComboBox( this.comboImportP2Codec, ls, init, default( ComboBoxHelper.ConvertType ) );
        }

        /// <summary>
        /// P2インポート codec を返す
        /// </summary>
        /// <returns></returns>
        public string GetImportP2Codec()
        {
            // Returns null when nothing is selected or the selected value is not a string, and
            // null differs from the initial value, so IsDirty reports a change.
            return comboImportP2Codec.SelectedValue as string;
        }

        /// <summary>
        /// フォームロード時の処理。
        /// </summary>
        /// <param name="sender">イベントの送り元。</param>
        /// <param name="e">提供するデータを含むイベント </param>
        private void TransferP2Form_Load( object sender, System.EventArgs e )
        {
            // ラベル類
            groupImportP2Codec.Text = GuiHelper.RemoveLabelChar( Resources.Str_Config_groupImportP2Codec );
            labelImportP2Codec.Text = GuiHelper.AddLabelChar( Resources.Str_Config_labelImportP2Codec );
            // The info label keeps its designer state (hidden); only its text is replaced here.
            labelP2ImportInfo.Text  = GuiHelper.RemoveLabelChar( Resources.Str_Config_labelP2ImportInfo );
        }

        /// <summary>
        /// 入力されたデータの検証。
        /// </summary>
        public override bool ValidateConfig()
        {
            return true;
        }

        /// <summary>
        /// 選択値が初期値から変更されている場合は true を返します。
        /// </summary>
        public override bool IsDirty()
        {
            // Plain string comparison: a case difference or null against the initial value counts
            // as a change.
            return GetImportP2Codec() != iniImportP2Codec;
        }


        #endregion
    }
}
