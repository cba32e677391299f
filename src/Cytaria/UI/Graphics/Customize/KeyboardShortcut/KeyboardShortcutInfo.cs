/*
 * Keeps a table that maps key combinations to function names with an enable flag, saves it to an
 * XML file, loads it back, and runs the bound function on a target object by reflection. One file
 * can hold several data sections under one root, each tagged with a lowercase target. Writing
 * replaces only the section for one target and leaves the others, and loading reads only the
 * matching section. The key code and its Shift, Control and Alt flags are stored in separate
 * attributes and joined again on load into one Keys value, which is the dictionary key. At run
 * time a caller passes the pressed Keys to InvokeShortcutKeyMethod, which looks up the entry and
 * calls a public method of that name.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Text;
using System.Linq;

namespace Cytaria.UI.Graphics.Customize.KeyboardShortcut
{
    /// <summary>
    /// ショートカットキー情報クラス
    /// </summary>
    public class KeyboardShortcutInfo
    {
        /// <summary>
        /// ショートカットキーファイルのターゲット
        /// </summary>
        public string m_target = null;

        /// <summary>
        /// ショートカットキー情報
        /// </summary>
        public Dictionary<Keys, KeyboardShortcutItem> m_shortcutKeyItems = new Dictionary<Keys, KeyboardShortcutItem>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target">ターゲット</param>
        public KeyboardShortcutInfo( string target )
        {
            // m_target is the section name used by the shorter WriteXmlFile and LoadXmlFile
            // overloads, and it is compared with the target attribute without regard to case.
            m_target = target;
        }
        
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>新しいKeyboardShortcutInfo</returns>
        public KeyboardShortcutInfo CloneCopy()
        {
            // Each entry is added again through SetShortcutKeys, which builds a new
            // KeyboardShortcutItem, so the copy shares no items with this instance.
            KeyboardShortcutInfo keyboardShortcut = new KeyboardShortcutInfo( m_target );
            foreach( KeyValuePair<Keys, KeyboardShortcutItem> shortcutKeyItem in m_shortcutKeyItems )
            {
                keyboardShortcut.SetShortcutKeys( shortcutKeyItem.Key, shortcutKeyItem.Value.Enable, shortcutKeyItem.Value.FuncName );
            }
            return keyboardShortcut;
        }

        #region シリアライズ

        /// <summary>
        /// ショートカットキー情報をファイルに保存
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <returns>true:成功false:失敗</returns>
        public bool WriteXmlFile( string file )
        {
            // Writes the section for m_target.
            return WriteXmlFile( file, m_target );
        }

        /// <summary>
        /// ショートカットキー情報をファイルに保存
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <param name="dataTarget">ターゲット</param>
        /// <returns>true:成功false:失敗</returns>
        public bool WriteXmlFile( string file, string dataTarget )
        {
            // ファイルデータがない場合は終了
            if( dataTarget == "" ) return false;

            // ルートノードを生成する。
            XmlDocument xmlDocument = new XmlDocument();
            // Decides whether an XML declaration is started below; a loaded document keeps any
            // declaration its file had, and WriteTo writes that one out with the rest.
            bool isFileExists = false;
            // Any failure while reading the existing file or building nodes returns false before
            // the file is opened for writing, so the file's contents stay as they were.
            try
            {
                // ルートノードが存在するかどうか
                XmlElement xmlElement = null;

                // ファイルがあれば読み込む
                if( File.Exists( file ) )
                {
                    // 属性を解除
                    FileAttributes fa = File.GetAttributes( file );
                    // Only the ReadOnly bit is masked out, so the later XmlTextWriter can
                    // overwrite the file while its other attributes are kept.
                    if( ( fa & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
                    {
                        fa &= ~FileAttributes.ReadOnly;
                        File.SetAttributes( file, fa );
                    }

                    // 既存のファイルを読む
                    xmlDocument.Load( file );
                    // The existing root is reused whatever its element name, and the new section
                    // is appended to the loaded tree.
                    xmlElement = xmlDocument.DocumentElement;

                    // 指定された情報が既存のファイルにあればそれらを削除する
                    foreach( XmlNode node in xmlElement.SelectNodes( "data" ) )
                    {
                        // The match ignores case, so a section with target Main is removed when
                        // saving target main; a section without a target attribute throws here,
                        // and the save returns false.
                        if( node.Attributes["target"].Value.ToLower() == dataTarget?.ToLower() )
                        {
                            // Removing the old section first means the entries written below
                            // replace it instead of adding to it; with an empty table the section
                            // simply disappears from the file.
                            xmlElement.RemoveChild( node );
                        }
                    }
                    isFileExists = true;
                }
                else
                {
                    // New files get a keybord-shortcut root element; LoadXmlFile reads sections
                    // under whatever root element the file has.
                    xmlElement = xmlDocument.CreateElement( "keybord-shortcut" );
                    xmlDocument.AppendChild( xmlElement );
                }

                if( xmlElement == null ) return false;

                // ショートカットキー情報をxmlDocumentに保存する
                foreach( KeyValuePair<Keys, KeyboardShortcutItem> item in m_shortcutKeyItems )
                {
                    // Entries with a null item, the Keys.None key or an empty function name are
                    // skipped and never written.
                    if( item.Value != null )
                    {
                        Keys keys = item.Key;
                        if( keys != Keys.None )
                        {
                            string funcName = item.Value.FuncName;
                            string enable = item.Value.Enable ? "1" : "0";
                            if( funcName != "" && enable != "" )
                            {
                                // 修飾キーごとにshift flagを分ける
                                string shift   = ( keys & Keys.Shift   ) == Keys.Shift   ? "1" : "0";
                                string control = ( keys & Keys.Control ) == Keys.Control ? "1" : "0";
                                string alt     = ( keys & Keys.Alt     ) == Keys.Alt     ? "1" : "0";
                                // shift control altフラグはここで記録したので、
                                // エクスポートキーコード自体からは消しておく。
                                // 記録しないというよりケチっているだけ。
                                keys &= Keys.KeyCode;

                                string dataType = dataTarget;
                                // The first written entry creates the data node for this target,
                                // and each later entry finds it again, so all keys of one save go
                                // into one section.
                                XmlNode xmlNode = CreateXmlDataTypeNode( xmlDocument, xmlElement, dataType );

                                // Each binding becomes a key element with code, shift, control,
                                // alt, enable and command attributes, in that order.
                                XmlNode keyNode = xmlDocument.CreateElement( "key" );
                                xmlNode.AppendChild( keyNode );

                                XmlAttribute codeAttribute = xmlDocument.CreateAttribute( "code" );
                                // Example: for Ctrl+Shift+S the Keys value is S (83) with the
                                // Shift and Control bits set, so the flags above are "1", "1",
                                // "0", and after masking with KeyCode the code attribute holds 83.
                                codeAttribute.Value = ( (int)keys ).ToString();
                                keyNode.Attributes.Append( codeAttribute );

                                XmlAttribute shiftAttribute = xmlDocument.CreateAttribute( "shift" );
                                shiftAttribute.Value = shift;
                                keyNode.Attributes.Append( shiftAttribute );

                                XmlAttribute controlAttribute = xmlDocument.CreateAttribute( "control" );
                                controlAttribute.Value = control;
                                keyNode.Attributes.Append( controlAttribute );

                                XmlAttribute altAttribute = xmlDocument.CreateAttribute( "alt" );
                                altAttribute.Value = alt;
                                keyNode.Attributes.Append( altAttribute );

                                XmlAttribute enableAttribute = xmlDocument.CreateAttribute( "enable" );
                                enableAttribute.Value = enable;
                                keyNode.Attributes.Append( enableAttribute );

                                XmlAttribute commandAttribute = xmlDocument.CreateAttribute( "command" );
                                commandAttribute.Value = funcName;
                                keyNode.Attributes.Append( commandAttribute );
                            }
                        }
                    }
                }
            }
            catch( Exception )
            {
                return false;
            }

            bool isWritingError = false;
            // A file that cannot be opened returns false.
            XmlTextWriter writer;
            // Creating the XmlTextWriter opens the file for writing, so a locked file or a missing
            // directory fails here and returns false.
            try
            {
                writer = new XmlTextWriter( file, Encoding.UTF8 );
            }
            catch( Exception )
            {
                return false;
            }
            try
            {
                // ファイルが存在しない場合のみXML宣言を追加する。
                if( !isFileExists ) writer.WriteStartDocument();

                writer.Formatting = Formatting.Indented;
                xmlDocument.WriteTo( writer );
            }
            catch( Exception )
            {
                isWritingError = true;
            }
            finally
            {
                // Close runs even after a write error so the file handle is released, and the
                // error is reported only after that.
                writer.Close();
            }
            if( isWritingError ) return false;
            return true;
        }

        /// <summary>
        /// データタイプによるXmlNodeを作る
        /// </summary>
        /// <param name="xmlDocument">XmlDocument</param>
        /// <param name="xmlElement">続くファイルに属性を追加するXmlElement</param>
        /// <param name="dataType">ターゲット</param>
        /// <returns>XmlNode。見つからなかった場合作る</returns>
        internal XmlNode CreateXmlDataTypeNode( XmlDocument xmlDocument, XmlElement xmlElement, string dataType )
        {
            // The target is lowercased here, so every section this method creates carries a
            // lowercase target attribute, while existing sections are still matched without regard
            // to case.
            dataType = dataType.ToLower();
            // GetElementsByTagName searches all descendants of the root, not only its direct
            // children as SelectNodes("data") does in the other methods.
            foreach( XmlNode node in xmlElement.GetElementsByTagName( "data" ) )
            {
                if( node.Attributes["target"].Value.ToLower() == dataType ) return node;
            }

            XmlNode xmlNode = xmlDocument.CreateElement( "data" );
            xmlElement.AppendChild( xmlNode );

            XmlAttribute targetAttribute = xmlDocument.CreateAttribute( "target" );
            targetAttribute.Value = dataType;
            xmlNode.Attributes.Append( targetAttribute );

            return xmlNode;
        }
        #endregion

        #region デシリアライズ

        /// <summary>
        /// ショートカットキー情報をファイルから読み込み
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <returns>true:成功false:失敗</returns>
        public bool LoadXmlFile( string file )
        {
            // Reads the section for m_target and clears the current entries first.
            return LoadXmlFile( file, m_target );
        }

        /// <summary>
        /// ショートカットキー情報をファイルから読み込み
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <param name="dataTarget">ターゲット</param>
        /// <returns>true:成功false:失敗</returns>
        public bool LoadXmlFile( string file, string dataTarget )
        {
            // Clearing is on by default, so the loaded section replaces the table instead of being
            // merged into it.
            return LoadXmlFile( file, dataTarget, true );
        }

        /// <summary>
        /// ショートカットキー情報をファイルから読み込み
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <param name="dataTarget">ターゲット</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool LoadXmlFile( string file, string dataTarget, bool isClear )
        {

            // A missing file returns false before anything is cleared, so the current table
            // survives.
            if( !File.Exists( file ) ) return false;
            // When isClear is false the loaded bindings are merged: a combination already present
            // is overwritten by the file's entry, and the other entries are kept.
            if( isClear )
            {
                m_shortcutKeyItems.Clear();
            }
            // A missing attribute, a non-numeric code or a malformed file throws inside this block
            // and returns false; entries added before the failure stay in the table.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load( file );

                foreach( XmlNode xmlNode
                    in xmlDocument.DocumentElement.SelectNodes( "data" ) )
                {
                    // Only sections whose target matches dataTarget without regard to case are
                    // read; if none match, true is still returned.
                    if( xmlNode.Attributes["target"].Value.ToLower() == dataTarget.ToLower() )
                    {
                        foreach( XmlNode keyNode in xmlNode.SelectNodes( "key" ) )
                        {
                            Keys keyCode = Keys.None;
                            // The stored code holds only the key part, and the three flags below
                            // add the modifier bits back, so code 83 with shift "1" and control
                            // "1" becomes S|Shift|Control, the value that was saved.
                            keyCode = (Keys)( Convert.ToInt32( keyNode.Attributes["code"].Value ) );

                            // 修飾キーの有効フラグを見つけて作り直す。
                            if( IsEnable( keyNode.Attributes["shift"].Value ) )
                            {
                                keyCode |= Keys.Shift;
                            }
                            if( IsEnable( keyNode.Attributes["control"].Value ) )
                            {
                                keyCode |= Keys.Control;
                            }
                            if( IsEnable( keyNode.Attributes["alt"].Value ) )
                            {
                                keyCode |= Keys.Alt;
                            }
                            string funcName = keyNode.Attributes["command"].Value;
                            // The enable attribute accepts the same spellings as the modifier
                            // flags, through IsEnable.
                            bool enable = IsEnable( keyNode.Attributes["enable"].Value );
                            // If a file lists the same combination twice, the last entry wins,
                            // because SetShortcutKeys replaces.
                            SetShortcutKeys( keyCode, enable, funcName );
                        }
                    }
                }
            }
            catch( Exception )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 有効/無効の判定を行う
        /// </summary>
        /// <param name="value">判定するテキスト</param>
        /// <returns>有効ならtrue</returns>
        internal bool IsEnable( string value )
        {
            // Spaces around the text and letter case are ignored, so " TRUE " counts as enabled;
            // only "1" and "true" do, and any other text, including "yes" or an empty string,
            // reads as false.
            value = value.Trim();
            value = value.ToLower();
            if( value == "" ) return false;

            if( value == "1" || value == "true" )
            {
                return true;
            }
            else if( value == "0" || value == "false" )
            {
                return false;
            }
            return false;
        }
        #endregion

        #region ショートカットキー操作関連

        /// <summary>
        /// ショートカットキー情報を取得
        /// </summary>
        /// <param name="funcName">ID</param>
        /// <returns>ショートカットキー情報</returns>
        public List<Keys> GetShortcutKeys( string funcName )
        {
            // One function can be bound to several combinations, so all matching keys are
            // collected; the list is empty when none match, and its order follows the dictionary's
            // enumeration.
            List<Keys> keys = new List<Keys>();
            foreach( KeyValuePair<Keys, KeyboardShortcutItem> item
                in m_shortcutKeyItems )
            {
                if( item.Value != null )
                {
                    if( item.Value.FuncName == funcName )
                    {
                        keys.Add( item.Key );
                    }
                }
            }
            return keys;
        }

        /// <summary>
        /// ショートカットキー情報を取得
        /// </summary>
        /// <param name="keys">ショートカットキー</param>
        /// <returns>ショートカットキー情報</returns>
        private KeyboardShortcutItem GetShortcutKeysItem( Keys keys )
        {
            // Lookup is by the exact Keys value including the modifier bits, so Ctrl+S and S are
            // separate entries.
            if( m_shortcutKeyItems.ContainsKey( keys ) )
            {
                return m_shortcutKeyItems[keys];
            }
            return null;
        }

        /// <summary>
        /// ショートカットキー情報に登録されている関数を実行する
        /// </summary>
        /// <param name="obj">実行の対象となるオブジェクト</param>
        /// <param name="keys">ショートカットに設定されたキー</param>
        /// <returns>実行に成功したか</returns>
        public bool InvokeShortcutKeyMethod( object obj, Keys keys )
        {
            string funcName = GetShortcutKeysFuncName( keys );

            // An unbound key gives "", and nothing is invoked. Disabled entries are not run.
            if( funcName != "" && GetShortcutKeysItem( keys ).Enable )
            {
                // Exceptions thrown by the invoked method come back wrapped in
                // TargetInvocationException and are not caught here.
                Type type = obj.GetType();
                // The lookup is case-sensitive and finds only public methods of the object's
                // runtime type.
                MethodInfo methodInfo = type.GetMethod( funcName );

                // 識別子検索
                if( methodInfo != null )
                {
                    // 無引数の識別子にたいして実行
                    methodInfo.Invoke( obj, null );
                    return true;
                }

                // 引数付き識別子に対して実行
                methodInfo = type.GetMethod(
                    funcName.Substring( 0, funcName.LastIndexOf( '_' ) + 1 ) );

                // Otherwise the name is split at its last underscore: for SetZoom_200 the method
                // SetZoom_ (underscore kept) is looked up and called with the string "200" as its
                // only argument. A name without an underscore gives an empty method name, with the
                // whole name as the argument.
                if( methodInfo != null )
                {
                    object[] param = { funcName.Substring( funcName.LastIndexOf( '_' ) + 1 ) };
                    methodInfo.Invoke( obj, param );
                    return true;
                }
            }
            // False means the key is unbound, the entry is disabled, or no public method matched.
            return false;
        }

        /// <summary>
        /// ショートカットキー情報から関数を取得
        /// </summary>
        /// <param name="keys">ショートカットキー</param>
        /// <returns>関数名</returns>
        public string GetShortcutKeysFuncName( Keys keys )
        {
            // An unbound key gives "" rather than null, and InvokeShortcutKeyMethod tests for that
            // empty name.
            KeyboardShortcutItem keyboardShortcutItem = 
                GetShortcutKeysItem( keys );
            if( keyboardShortcutItem == null )
            {
                return "";
            }
            return keyboardShortcutItem.FuncName;
        }

        /// <summary>
        /// ショートカットキー情報から関数を取得
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns>登録されていたら関数名を返す。存在しなければnull</returns>
        private string GetShortcutKeysFunc( Keys keyData )
        {
            // Unlike GetShortcutKeysFuncName, an unbound key gives null here.
            KeyboardShortcutItem keyboardShortcutItem = 
                GetShortcutKeysItem( keyData );
            if( keyboardShortcutItem != null )
            {
                return keyboardShortcutItem.FuncName;
            }
            return null;
        }


        /// <summary>
        /// ショートカットキー情報を追加/更新する。
        /// </summary>
        /// <param name="keys">ショートカットキー</param>
        /// <param name="enable">有効/無効</param>
        /// <param name="funcName">関数名</param>
        public void SetShortcutKeys( Keys keys, bool enable, string funcName )
        {
            // Each Keys value holds a single binding, so assigning a combination already in use
            // replaces its function and flag with a new item.
            if( m_shortcutKeyItems.ContainsKey( keys ) )
            {
                m_shortcutKeyItems[keys] = new KeyboardShortcutItem( enable, funcName );
            }
            else
            {
                m_shortcutKeyItems.Add( keys, new KeyboardShortcutItem( enable, funcName ) );
            }
        }

        /// <summary>
        /// ショートカットキー情報を削除
        /// </summary>
        /// <param name="keys">ショートカットキー</param>
        public void RemoveShortcutKeys( Keys keys )
        {
            // Removing a key that is not bound does nothing.
            if( m_shortcutKeyItems.ContainsKey( keys ) )
            {
                m_shortcutKeyItems.Remove( keys );
            }
        }

        /// <summary>
        /// ショートカットキー情報の一覧から使用されているデータの一覧を返す
        /// </summary>
        /// <returns>KeyboardShortcutItemリスト</returns>
        public List<KeyboardShortcutItem> GetKeyboardShortcutItemList()
        {
            // Items are returned without their keys, so a function bound to two combinations
            // appears twice.
            List<KeyboardShortcutItem> keyboardShortcutItemList = new List<KeyboardShortcutItem>();
            foreach( KeyValuePair<Keys, KeyboardShortcutItem> item in m_shortcutKeyItems )
            {
                if( item.Value != null )
                {
                    keyboardShortcutItemList.Add( item.Value );
                }
            }
            return keyboardShortcutItemList;
        }

        /// <summary>
        /// ショートカットキーが使用されているか
        /// </summary>
        /// <param name="keys">ショートカットキー</param>
        /// <returns>true:使用されている false:使用されていない</returns>
        public bool IsUsedKeys( Keys keys )
        {
            // A binding counts as used whether it is enabled or not.
            if(GetShortcutKeysItem(keys) == null)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
