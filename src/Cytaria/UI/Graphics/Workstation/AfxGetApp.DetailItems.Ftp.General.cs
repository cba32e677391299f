/*
 * Turns database materials, clips, playlists and their media into display-ready values for detail
 * views, and adds helpers for the built-in FTP server, remote FTP folders and workstation UI
 * controls. The wrapper items hold one database object each and check it for null on every read.
 * When it is missing they return an empty string, false or null instead of throwing. Several date
 * and size fields come as a pair: a formatted string and the raw nullable value. The Ftp helpers
 * start and stop the FtpServer.Instance singleton and move old watch-folder settings into the FTP
 * config at auto-start. They also send FtpWebRequest calls that list or create remote folders and
 * report the result through out parameters. The General helpers read the GUI mode, apply
 * frame-rate and drop-frame settings to timecode controls, classify grid keys and keep static tab
 * indices.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;



namespace Cytaria.UI.Graphics.Workstation
{
	public sealed partial class AfxGetApp
	{
		public partial class Database
		{
			public partial class DetailItem
			{
				/// <summary>
				/// File-level media view for this detail item; it stays null until a caller assigns
				/// it.
				/// </summary>
				public MediaItem MediaItem { get; set; }
			}

			/// <summary>
			/// Each getter checks the wrapped material for null first, so a MaterialItem built from
			/// null gives empty text, false or null rather than failing.
			/// </summary>
			public class MaterialItem
			{
				/// <summary>
				/// Set once in the constructor and may be null; every property below depends on
				/// this single check.
				/// </summary>
				private readonly Cytaria.Contents.Database.Material _material;

				public MaterialItem( Cytaria.Contents.Database.Material material )
				{
					this._material = material;
				}

				/// <summary>
				/// 素材名
				/// </summary>
				public string Material_Name
				{
					get
					{
						string retStr = "";
						if( this._material != null )
							retStr = this._material.MaterialObject.MaterialName;
						return retStr;
					}
				}

				/// <summary>
				/// ロック状態
				/// </summary>
				public string Material_Lock
				{
					get
					{
						string retStr = "";
						if( this._material != null )
							retStr = ((this._material.MaterialObject.Lock == 0) ? "Unlocked" : "Locked");
						return retStr;
					}
				}

				/// <summary>
				/// 登録日時
				/// </summary>
				public DateTime? Material_CreateDateSortKey
				{
					get
					{
						// Returns the raw creation date next to the formatted Material_CreateDate
						// text; null means there is no material, which an empty string could not
						// express as a date.
						if( this._material != null )
							return this._material.MaterialObject.CreateDate;
						return null;
					}
				}

				public string Material_CreateDate
				{
					get
					{
						string retStr = "";
						if( this._material != null )
							retStr = AfxUtility.GetDateTimeString( this._material.MaterialObject.CreateDate );
						return retStr;
					}
				}

				/// <summary>
				/// 更新日時
				/// </summary>
				public DateTime? Material_UpdateDateSortKey
				{
					get
					{
						if( this._material != null )
							return this._material.MaterialObject.UpdateDate;
						return null;
					}
				}

				public string Material_UpdateDate
				{
					get
					{
						string retStr = "";
						if( this._material != null )
							retStr = AfxUtility.GetDateTimeString( this._material.MaterialObject.UpdateDate );
						return retStr;
					}
				}

				/// <summary>
				/// アルファチャンネル
				/// </summary>
				public bool Material_AlphaChannel
				{
					get
					{
						bool isAlphaChannel = false;
						if( this._material != null )
							isAlphaChannel = this._material.HasAlpha();
						return isAlphaChannel;
					}
				}

				/// <summary>
				/// コンテナ
				/// </summary>
				public string Material_Container
				{
					get
					{
						string retStr = "";

						// Only clips carry a container: the as-cast gives null for a playlist or
						// any other Material subtype, so those get an empty string, as does a clip
						// without Media.
						Cytaria.Contents.Database.Clip clip = this._material as Cytaria.Contents.Database.Clip;
						if( clip != null && clip.Media != null )
							retStr = clip.Media.ContainerFormat;

						return retStr;
					}
				}

				/// <summary>
				/// マーカー
				/// </summary>
				public string Material_Marker
				{
					get
					{
						bool isExist = false;

						// The flag starts false; a clip or a playlist with at least one marker
						// sets it, and a material that is neither keeps it false.
						Cytaria.Contents.Database.Clip clip = this._material as Cytaria.Contents.Database.Clip;
						if( clip != null )
							isExist = clip.Markers.Count > 0;

						Cytaria.Contents.Database.Playlist playlist = this._material as Cytaria.Contents.Database.Playlist;
						if( playlist != null )
							isExist = playlist.Markers.Count > 0;

						// The result is a localized resource string, not a bool, so it can be
						// shown directly.
						if( isExist == false )
							return Cytaria.Resource.Common.Resources.Str_Common_NoExist;
						return Cytaria.Resource.Common.Resources.Str_Common_Exist;
					}
				}
			}

			public class VideoItem
			{
				/// <summary>
				/// Null when the constructor received a null clip or the clip has no Media; every
				/// getter tests it before reading Info.
				/// </summary>
				private readonly Cytaria.Contents.Database.Media m_media;

				public VideoItem( Cytaria.Contents.Database.Clip clip )
				{
					if( clip != null )
						m_media = clip.Media;
				}

				/// <summary>
				/// Video-Codec
				/// </summary>
				public string Video_Codec
				{
					get
					{
						string retStr = "";

						// Order of choice: with a non-empty VideoFormat, an AVI still image's
						// container format is used first; if that leaves an empty string,
						// VideoFormat itself is used. The Info codec is consulted only when
						// VideoFormat is null or empty.
						if( m_media != null && m_media.VideoFormat != null && m_media.VideoFormat != "" )
						{
							var PropAVI = m_media.Prop as Cytaria.Contents.Database.Media.PropAVI;
							if( PropAVI != null )
							{
								var StillImage = PropAVI.StillImageInfo;
								if( StillImage != null )
									retStr = StillImage.ContainerFormat;
							}

							// Only an empty string triggers the fallback, so a null
							// ContainerFormat from the still image is returned as it is.
							if( retStr == "" )
								retStr = m_media.VideoFormat;
						}
						else if( m_media != null && m_media.Info != null )
							retStr = AfxUtility.VideoInfo.GetCodec( m_media.Info.VideoCodec );

						return retStr;
					}
				}

				/// <summary>
				/// Resolution
				/// </summary>
				public string Video_Size
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.VideoInfo.GetVideoSize(
							             m_media.Info.VideoWidth,
							             m_media.Info.VideoHeight );
						}
						return retStr;
					}
				}

				/// <summary>
				/// FrameRate
				/// </summary>
				public string Video_FrameRate
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.VideoInfo.GetFrameRate(
							             m_media.Info.FrameRateNumerator,
							             m_media.Info.FrameRateDenominator );
						}
						return retStr;
					}
				}

				public string Video_Interlace
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.VideoInfo.GetVideoInterlace(
							             m_media.Info.FieldOrder );
						}
						return retStr;
					}
				}

				public string VideoFrameOrFieldFormat
				{
					get
					{
						// Combines the two formatted strings above, which are both empty when
						// media or Info is missing; the result then depends on the helper's
						// handling of empty input.
						return AfxUtility.VideoInfo.GetVideoFrameRateWithInterlaceFormat( this.Video_FrameRate, Video_Interlace );
					}
				}

				public string Video_DropFrame
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.VideoInfo.GetVideoDF(
							             m_media.Info.DropFrame == true );
						}
						return retStr;
					}
				}

				public string Video_Aspect
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.VideoInfo.GetAspect(
							             m_media.Info.PixelAspectNumerator,
							             m_media.Info.PixelAspectDenominator );
						}

						return retStr;
					}
				}
			}

			public class AudioItem
			{
				/// <summary>
				/// Null for a null clip or a clip without Media, which makes every audio getter
				/// return an empty string.
				/// </summary>
				private readonly Cytaria.Contents.Database.Media m_media;

				public AudioItem( Cytaria.Contents.Database.Clip clip )
				{
					if( clip != null )
						m_media = clip.Media;
				}

				/// <summary>
				/// Audio-Codec
				/// </summary>
				public string Audio_Codec
				{
					get
					{
						// The audio codec text is the media's AudioFormat field; null media or
						// format gives an empty string.
						return ( m_media != null && m_media.AudioFormat != null ) ? m_media.AudioFormat : string.Empty;
					}
				}

				public string Audio_Channel
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.AudioInfo.GetChannel(
							             m_media.Info.AudioChannel );
						}
						return retStr;
					}
				}

				public string Audio_Sample
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.AudioInfo.GetSamplingRate(
							             m_media.Info.AudioSample );
						}
						return retStr;
					}
				}

				public string Audio_QuantumBits
				{
					get
					{
						string retStr = "";
						if( m_media != null && m_media.Info != null )
						{
							retStr = AfxUtility.AudioInfo.GetQuantumBits(
							             m_media.Info.AudioBits );
						}
						return retStr;
					}
				}
			}

			public class ClipItem
			{
				/// <summary>
				/// Not checked here; the Database timecode helpers receive the clip as given, null
				/// included.
				/// </summary>
				private readonly Cytaria.Contents.Database.Clip m_clip;

				public ClipItem( Cytaria.Contents.Database.Clip clip )
				{
					this.m_clip = clip;
				}

				public TimeCode TcIn
				{
					get
					{
						return Database.GetClipTimeCodeMarkIn( m_clip );
					}
				}

				public TimeCode TcOut
				{
					get
					{
						return Database.GetClipTimeCodeMarkOut( m_clip );
					}
				}

				public TimeCode TcDuration
				{
					get
					{
						return Database.GetClipTimeCodeDuration( m_clip );
					}
				}
			}

			public class PlaylistItem
			{
				/// <summary>
				/// The three timecodes come from the playlist's start and end cues. The video
				/// properties read the playlist's own fields rather than media Info.
				/// </summary>
				private readonly Cytaria.Contents.Database.Playlist m_playlist;

				public PlaylistItem( Cytaria.Contents.Database.Playlist playlist )
				{
					this.m_playlist = playlist;
				}

				public TimeCode TcIn
				{
					get
					{
						return Database.GetPlaylistTimeCodeStartCueInPlaylist( m_playlist );
					}
				}

				public TimeCode TcOut
				{
					get
					{
						return Database.GetPlaylistTimeCodeEndCueInPlaylist( m_playlist );
					}
				}

				public TimeCode TcDuration
				{
					get
					{
						return Database.GetPlaylistTimeCodeDuration( m_playlist );
					}
				}

				public string VideoSize
				{
					get
					{
						// A missing playlist gives an empty string before any field is read, as in
						// the other video getters of this class.
						if( this.m_playlist == null )
							return string.Empty;
						return AfxUtility.VideoInfo.GetVideoSize(
						           this.m_playlist.VideoWidth,
						           this.m_playlist.VideoHeight );
					}
				}

				public string VideoFrameRate
				{
					get
					{
						if( this.m_playlist == null )
							return string.Empty;
						// VideoRate and VideoScale fill the numerator and denominator slots,
						// matching FrameRateNumerator and FrameRateDenominator in VideoItem; for
						// example, 30000 and 1001.
						return AfxUtility.VideoInfo.GetFrameRate(
						           this.m_playlist.VideoRate,
						           this.m_playlist.VideoScale );
					}
				}

				public string VideoInterlace
				{
					get
					{
						if( this.m_playlist == null )
							return string.Empty;
						return AfxUtility.VideoInfo.GetVideoInterlace(
						           this.m_playlist.VideoInterlace );
					}
				}

				public string VideoFrameOrFieldFormat
				{
					get
					{
						return AfxUtility.VideoInfo.GetVideoFrameRateWithInterlaceFormat( this.VideoFrameRate, this.VideoInterlace );
					}
				}

				public bool PlaylistAplhaChannel
				{
					get
					{
						// False when there is no playlist, otherwise the playlist's own alpha
						// check.
						return ( m_playlist == null ) ? false : m_playlist.HasAlpha();
					}
				}
			}

			public class MediaItem
			{
				/// <summary>
				/// File data source; null for non-clip materials and for clips without a
				/// ClipObject, and every getter gates on it.
				/// </summary>
				private readonly Cytaria.Contents.KT_Media m_ktmedia;
				/// <summary>
				/// Kept separately from the media because the timecode properties need the clip to
				/// build their TimeCode base.
				/// </summary>
				private readonly Cytaria.Contents.Database.Clip m_clip;

				public MediaItem( Cytaria.Contents.Database.Material material )
				{
					// A playlist or other non-clip material leaves both fields null, so all media
					// text is empty.
					Cytaria.Contents.Database.Clip clip = material as Cytaria.Contents.Database.Clip;
					m_clip = clip;
					if( clip != null && clip.ClipObject != null )
						m_ktmedia = clip.ClipObject.Media;
				}

				/// <summary>
				/// ファイルパス
				/// </summary>
				public string Media_FilePath
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
							retStr = this.m_ktmedia.MediaPath;
						return retStr;
					}
				}

				/// <summary>
				/// Raw byte count beside the formatted Media_FileSize; null only when there is no
				/// media.
				/// </summary>
				public long? Media_FileSizeSortKey
				{
					get
					{
						if( this.m_ktmedia != null )
							return this.m_ktmedia.FileByteSize;
						return null;
					}
				}

				/// <summary>
				/// ファイルサイズ
				/// </summary>
				public string Media_FileSize
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
							retStr = AfxUtility.GetFormatBytes( this.m_ktmedia.FileByteSize, true );
						return retStr;
					}
				}

				/// <summary>
				/// IN-TC
				/// </summary>
				public string Media_InTC
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
						{
							// The TimeCode built from the clip supplies the rate and drop-frame
							// base. IN is created from a constant 0, not from the clip's mark-in.
							var baeTC = new Cytaria.UI.TimeCode( this.m_clip as Cytaria.Contents.Database.Material );
							if( baeTC != null )
							{
								var tc = baeTC.New(0);
								retStr = Database.GetTimeCodeString( tc, null );
							}

						}
						return retStr;
					}
				}

				/// <summary>
				/// OUT-TC
				/// </summary>
				public string Media_OutTC
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
						{
							var baeTC = new Cytaria.UI.TimeCode( this.m_clip as Cytaria.Contents.Database.Material );
							if( baeTC != null )
							{
								// OUT uses the media's full video length from the clip.
								// Media_DurTC passes the same length, so with IN fixed at 0 both
								// show the same value.
								var tc = baeTC.New( Database.GetMediaVideoLength( this.m_clip )  );
								retStr = Database.GetTimeCodeString( tc, null );
							}
						}
						return retStr;
					}
				}

				/// <summary>
				/// DUR-TC
				/// </summary>
				public string Media_DurTC
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
						{
							var baeTC = new Cytaria.UI.TimeCode( this.m_clip as Cytaria.Contents.Database.Material );
							if( baeTC != null )
							{
								var tc = baeTC.New( Database.GetMediaVideoLength( this.m_clip )  );
								retStr = Database.GetTimeCodeString( tc, null );
							}
						}
						return retStr;
					}
				}

				public DateTime? Media_CreateDateSortKey
				{
					get
					{
						// Raw file creation date beside the formatted Media_CreateDate; null
						// without media.
						if( this.m_ktmedia != null )
							return this.m_ktmedia.FileCreateDate;
						return null;
					}
				}

				/// <summary>
				/// ファイル作成日
				/// </summary>
				public string Media_CreateDate
				{
					get
					{
						string retStr = "";
						if( this.m_ktmedia != null )
							retStr = AfxUtility.GetDateTimeString( this.m_ktmedia.FileCreateDate );
						return retStr;
					}
				}
			}

		}

		/// <summary>
		/// Two sides: the local FtpServer singleton that this program runs, and a client that lists
		/// or creates folders on a remote FTP server described by FtpServerInfo.
		/// </summary>
		public class Ftp
		{
			/// <summary>
			/// Wfolder FTP Server Chnage
			/// </summary>
			/// <param name="userName"></param>
			/// <param name="password"></param>
			/// <param name="max"></param>
			/// <param name="binID"></param>
			public static void StartFtpServer( string userName, string password, uint max, int binID )
			{
				// Returns silently when there is no server instance or it is already running. A
				// running server keeps its old credentials, client limit and bin folder, so a
				// settings change needs StopFtpServer first.
				FtpServer server = FtpServer.Instance;
				if( server == null )
					return;
				if( server.IsEnabled == true )
					return;

				// Credentials, client cap and bin folder are all set before Enable, so the server
				// starts with the new values.
				server.SetAuthInfo( userName, password );
				server.MaxClient = max;
				server.BinFolder = binID;

				server.Enable();
			}
			/// <summary>
			/// アプリケーション起動時のFTPサーバー自動起動
			/// </summary>
			public static void AutoStartFtpServer()
			{
				//マイグレーション処理(WatchFolder情報があったらFTP情報にコンバート)
				Convert_WatchFolderInfo_To_FtpInfo();

				// The migration above runs first, so any watch-folder settings are already saved
				// as FTP settings. The enabled flag is read from AfxGetApp.Config, while the
				// credentials come from a new Config.FtpServerInfo instance.
				if( AfxGetApp.Config.FtpServerInfo.Enabled == true )
				{
					var conf = new Config.FtpServerInfo();

					// FTPサーバー起動
					Ftp.StartFtpServer(
					    conf.Item.FtpUserName,
					    conf.Item.FtpPassword,
					    conf.Item.MaxClients,
					    conf.Item.BinID );
				}
			}

			public static void Convert_WatchFolderInfo_To_FtpInfo()
			{
				// The migration runs only while a watch-folder record exists; once it has been
				// converted and deleted, later startups return here.
				Cytaria.Contents.Database.WatchFolder watchInfo = Database.GetWatchFolder();
				if( watchInfo == null )
					return;

				// User name, password and bin id are copied from the watch folder, and the enabled
				// flag from Config.WatchFolderInfo. MaxClients is not set and keeps the new item's
				// value.
				var conf = new Config.FtpServerInfo()
				{
					Item =
					{
						FtpUserName = watchInfo.UserName,
						FtpPassword = watchInfo.Password,
						BinID = watchInfo.BinID,
						Enabled = Config.WatchFolderInfo.Enabled
					}
				};
				// The watch-folder record is deleted only after SaveConfig reports success, so a
				// failed save leaves it to be converted again at the next start.
				if( conf.SaveConfig() == true )
				{
					// WatchFolderの情報削除
					watchInfo.Delete();
				}
			}

			/// <summary>
			/// FTPサーバーのストップ
			/// </summary>
			public static bool StopFtpServer()
			{
				// The parameterless overload always asks the user before disconnecting active
				// clients.
				return StopFtpServer( true );
			}

			/// <summary>
			/// FTPサーバーのストップ
			/// </summary>
			/// <param name="isShowMessage"></param>
			/// <returns>True -> FTP Server Stop, False -> Not Stop</returns>
			public static bool StopFtpServer( bool isShowMessage )
			{
				// True means the server is not running afterwards, so a missing instance or an
				// already stopped server counts as success.
				FtpServer server = FtpServer.Instance;
				if( server == null )
					return true;
				// ほぼありえないと思うが…
				if( server.IsEnabled == false )
					return true;

				// With connected clients and isShowMessage set, an OK/Cancel warning is shown with
				// Cancel as the default button. Cancel returns false and leaves the server
				// running; with isShowMessage false, clients are disconnected without asking.
				if( server.HaveActiveClient == true && isShowMessage == true )
				{
					var dlg = new ObmeZo.CynodorMessageDialogWindow();
					string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Message;
					string cap = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Caption;
					System.Windows.Forms.DialogResult ret = dlg.Show( msg, cap, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2 );
					if( ret == System.Windows.Forms.DialogResult.Cancel )
						return false;
				}
				server.Disable();
				return true;
			}

			/// <summary>
			/// FTPサーバー起動フラグ返し
			/// </summary>
			public static bool IsFtpServerEnable()
			{
				// No instance is reported as not enabled.
				FtpServer server = FtpServer.Instance;
				if( server == null )
					return false;
				return server.IsEnabled;
			}

			public static void GetFtpSubFolders( FtpServerInfo folderInfo, List<FtpServerInfo> subFolderInfoList, out System.Net.FtpStatusCode statusCode, out string statusDescription )
			{
				// (folderInfo.Directoryを正しく変換しないとトップフォルダが空になる)
				string directory = folderInfo.Directory.TrimStart( '/' ).TrimEnd( '/' );
				if( directory != string.Empty && !directory.EndsWith( "/" ) )
					directory = directory + "/";

				// リクエストURI生成
				string requestUri = string.Format( "ftp://{0}:{1}/{2}", folderInfo.HostName, folderInfo.PortNumber, directory );

				// リクエスト発行
				string data;
				GetFtpDirectoryListRawData( requestUri, folderInfo.UserName, folderInfo.Password, out data, out statusCode, out statusDescription );

				// Data is null when the request failed, and the caller then reads the reason from
				// statusCode. An empty listing adds nothing, and subFolderInfoList is only
				// appended to, never cleared.
				if( data != null && data != string.Empty )
				{
					var fileStructs = Cytaria.Contents.FtpClient.ParseFtpDirectoryListing( data );
					foreach( var fileStruct in fileStructs )
					{
						if( fileStruct != null && fileStruct.IsDirectory == true )
						{
							// "." and ".." are skipped so that only real children are added. The
							// child path is the parent Directory without its trailing slash plus
							// "/" plus the name: "/media/" and "clips" give "/media/clips", and
							// "/" gives "/clips".
							if( fileStruct.Name != "." && fileStruct.Name != ".." )
								subFolderInfoList.Add( new FtpServerInfo( folderInfo.SettingName, folderInfo.HostName, folderInfo.PortNumber, folderInfo.Directory.TrimEnd( '/' ) + "/" + fileStruct.Name, folderInfo.UserName, folderInfo.Password ) );
						}
					}
				}
			}

			public static void CreateSubFolder( FtpServerInfo folderInfo, string subFolderName, out System.Net.FtpStatusCode statusCode, out string statusDescription )
			{
				// These defaults are what the caller receives if no FTP response is available;
				// Undefined therefore marks a failure without a server reply.
				System.Net.FtpStatusCode retStatusCode = System.Net.FtpStatusCode.Undefined;
				string retStatusDescription = null;

				// (folderInfo.Directoryを正しく変換しないとトップフォルダが空になる)
				string directory = folderInfo.Directory.TrimStart( '/' ).TrimEnd( '/' );
				if( directory != string.Empty && !directory.EndsWith( "/" ) )
					directory = directory + "/";
				directory = directory + subFolderName + "/";

				// リクエストURI生成
				string requestUri = string.Format( "ftp://{0}:{1}/{2}", folderInfo.HostName, folderInfo.PortNumber, directory );

				// リクエスト発行
				try
				{
					System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create( requestUri );
					request.Credentials = new System.Net.NetworkCredential( folderInfo.UserName, folderInfo.Password );
					request.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
					// KeepAlive false closes the control connection after this single command. A
					// null Proxy makes the request connect directly instead of through the system
					// proxy.
					request.KeepAlive = false;
					request.Proxy = null;

					System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)request.GetResponse();

					retStatusCode = response.StatusCode;
					retStatusDescription = response.StatusDescription;

					// When the banner contains that server identity text and the reply is
					// FileActionOK, the code is rewritten to PathnameCreated, so callers see the
					// same success code as for a normal directory-created reply.
					if( response.BannerMessage.Contains( "Northwind Media" ) && retStatusCode == System.Net.FtpStatusCode.FileActionOK )
					{
						retStatusCode = System.Net.FtpStatusCode.PathnameCreated;
					}

					response.Close();
				}
				catch( System.Net.WebException ex1 )
				{
					// The server's code and text are taken only when both are meaningful;
					// otherwise the Undefined and null defaults remain. Any other exception is
					// swallowed by the bare catch, so callers must check statusCode.
					if( ex1.Response is System.Net.FtpWebResponse )
					{
						System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)ex1.Response;
						if( response.StatusCode != System.Net.FtpStatusCode.Undefined && response.StatusDescription != null )
						{
							retStatusCode = response.StatusCode;
							retStatusDescription = response.StatusDescription;
						}
					}
				}
				catch
				{
				}

				statusCode = retStatusCode;
				statusDescription = retStatusDescription;
			}

			/// <summary>
			/// Sends a LIST request with details and returns the whole reply body as one string. On
			/// any failure data stays null, and the status follows the same rules as in
			/// CreateSubFolder.
			/// </summary>
			public static void GetFtpDirectoryListRawData( string requestUri, string userName, string password, out string data, out System.Net.FtpStatusCode statusCode, out string statusDescription )
			{
				string retData = null;
				System.Net.FtpStatusCode retStatusCode = System.Net.FtpStatusCode.Undefined;
				string retStatusDescription = null;

				// リクエスト発行
				try
				{
					System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create( requestUri );
					request.Credentials = new System.Net.NetworkCredential( userName, password );
					request.Method = System.Net.WebRequestMethods.Ftp.ListDirectoryDetails;
					request.KeepAlive = false;
					request.Proxy = null;

					System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)request.GetResponse();

					// The body is read to the end before the status fields are copied; disposing
					// the reader also closes the response stream.
					using( System.IO.StreamReader reader = new System.IO.StreamReader( response.GetResponseStream() ) )
					{
						retData = reader.ReadToEnd();
					}

					retStatusCode = response.StatusCode;
					retStatusDescription = response.StatusDescription;

					response.Close();
				}
				catch( System.Net.WebException ex1 )
				{
					if( ex1.Response is System.Net.FtpWebResponse )
					{
						System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)ex1.Response;
						if( response.StatusCode != System.Net.FtpStatusCode.Undefined && response.StatusDescription != null )
						{
							retStatusCode = response.StatusCode;
							retStatusDescription = response.StatusDescription;
						}
					}
				}
				catch
				{
				}

				data = retData;
				statusCode = retStatusCode;
				statusDescription = retStatusDescription;
			}

			/// <summary>
			/// Plain holder for one remote FTP location. PortNumber is a string inserted verbatim
			/// into the request URI, and children built by GetFtpSubFolders keep the parent's
			/// slash-prefixed Directory form.
			/// </summary>
			public class FtpServerInfo
			{
				public string SettingName;

				public string HostName;

				public string PortNumber;

				public string Directory;

				public string UserName;

				public string Password;

				public FtpServerInfo( string settingName, string hostName, string portNumber, string directory, string userName, string password )
				{
					this.SettingName = settingName;
					this.HostName = hostName;
					this.PortNumber = portNumber;
					this.Directory = directory;
					this.UserName = userName;
					this.Password = password;
				}
			}
		}

		public partial class General
		{
			public static bool IsWorkstationMode()
			{
				// The mode is read from the GuiCommonRes singleton on every call, so a mode change
				// shows at once.
				return ( GetGuiSelectMode() == GuiSelectMode.Workstation );
			}

			public static bool IsFrontPanelMode()
			{
				return ( GetGuiSelectMode() == GuiSelectMode.FrontPanel );
			}

			public static GuiSelectMode GetGuiSelectMode()
			{
				return GuiCommonRes.GetInstance().SelectMode;
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Cytaria.Contents.Database.Material material )
			{
				// The material is wrapped in a TimeCode only to take its rate and drop-frame
				// setting; the TimeCode overload does the actual update.
				var timeCode = new TimeCode( material );
				if( timeCode == null )
					return;
				SetTimeCodeCtrl( timeTCCtrl, timeCode );
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Cytaria.Contents.Database.Clip clip )
			{
				var timeCode = new TimeCode(  clip  );
				if( timeCode == null )
					return;
				SetTimeCodeCtrl( timeTCCtrl, timeCode );
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Cytaria.Contents.Database.Playlist playlist )
			{
				var timeCode = new TimeCode( playlist );
				if( timeCode == null )
					return;
				SetTimeCodeCtrl( timeTCCtrl, timeCode );
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Cytaria.Contents.Database.Event eventObj )
			{
				if( eventObj == null )
					return;

				// An event is resolved to its clip through its material id; if no clip is found,
				// the control is left unchanged.
				var clip = Database.GetClip( eventObj.EventObject.Material.MaterialID );
				if( clip == null )
					return;

				SetTimeCodeCtrl( timeTCCtrl, clip );
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Cytaria.UI.TimeCode baseTimecode )
			{
				if( baseTimecode == null || timeTCCtrl == null )
					return;

				// The rate is copied from the TimeCode as numerator and denominator, for example
				// 30000/1001 with drop frame for 29.97.
				bool isDropFrame = baseTimecode.IsDropFrame;
				int videoRate = baseTimecode.FrameRate.Numerator;
				int videoScale = baseTimecode.FrameRate.Denominator;
				// The text is captured before DropFrame, VideoRate and VideoScale change, so the
				// same value can be written back afterwards.
				string text = timeTCCtrl.Text;

				timeTCCtrl.DropFrame = isDropFrame;
				timeTCCtrl.VideoRate = videoRate;
				timeTCCtrl.VideoScale = videoScale;
				// The text is written back only when the user is not typing, so input in progress
				// is not replaced.
				if( timeTCCtrl.InputMode == false )
					timeTCCtrl.UpdateText = text;
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, Fraction frameRate, bool isDropFrame )
			{
				// Fraction N and D map directly to VideoRate and VideoScale.
				SetTimeCodeCtrl( timeTCCtrl, frameRate.N, frameRate.D, isDropFrame );
			}

			public static void SetTimeCodeCtrl( ObmeZo.CynodorTimeCodeCtrl timeTCCtrl, int videoRate, int videoScale, bool isDropFrame )
			{
				// Unlike the TimeCode overload, this one only changes the settings and does not
				// rewrite the text.
				if( timeTCCtrl == null )
					return;
				timeTCCtrl.DropFrame = isDropFrame;
				timeTCCtrl.VideoRate = videoRate;
				timeTCCtrl.VideoScale = videoScale;
			}

			/// <summary>
			/// カスタムに割り当てられていないキーで＜DataGridView＞で効くキー
			/// </summary>
			/// <param name="key"></param>
			/// <returns></returns>
			public static bool IsUseDataGridViewShortcutKey_KeyNotCustom( System.Windows.Forms.Keys key )
			{
				// Keys are compared as exact values, so only plain Home, End, Right and Left
				// return true; Shift+Home, for example, returns false.
				bool isUse = false;
				switch( key )
				{
				// 先頭行
				case System.Windows.Forms.Keys.Home:
					{
						isUse = true;
						break;
					}
				// 最終行
				case System.Windows.Forms.Keys.End:
					{
						isUse = true;
						break;
					}
				// 右方向(マウスでドラック行なったときだけ効くが…)
				case System.Windows.Forms.Keys.Right:
					{
						isUse = true;
						break;
					}
				// 左方向(マウスでドラック行なったときだけ効くが…)
				case System.Windows.Forms.Keys.Left:
					{
						isUse = true;
						break;
					}
				}
				return isUse;
			}

			/// <summary>
			/// ＜DataGridView＞で効くキー
			/// </summary>
			/// <param name="key"></param>
			/// <returns></returns>
			public static bool IsUseDataGridViewShortcutKey( System.Windows.Forms.Keys key )
			{
				// Nine exact key values return true, a superset of the list above. Ctrl+C, Ctrl+X
				// and Ctrl+V must match exactly, so Ctrl+Shift+C returns false.
				bool isUse = false;
				switch( key )
				{
				// コピー
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C:
					{
						isUse = true;
						break;
					}
				// 切り取り
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X:
					{
						isUse = true;
						break;
					}
				// 貼り付け
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V:
					{
						isUse = true;
						break;
					}
				// 削除
				case System.Windows.Forms.Keys.Delete:
					{
						isUse = true;
						break;
					}
				// 先頭行
				case System.Windows.Forms.Keys.Home:
					{
						isUse = true;
						break;
					}
				// 最終行
				case System.Windows.Forms.Keys.End:
					{
						isUse = true;
						break;
					}
				// Enterキー(グリッド内で編集モードに入る)
				case System.Windows.Forms.Keys.Return:
					{
						isUse = true;
						break;
					}
				// 右方向(マウスでドラック行なったときだけ効くが…)
				case System.Windows.Forms.Keys.Right:
					{
						isUse = true;
						break;
					}
				// 左方向(マウスでドラック行なったときだけ効くが…)
				case System.Windows.Forms.Keys.Left:
					{
						isUse = true;
						break;
					}
				}
				return isUse;
			}

			public static bool IsContains_FormBinDetail( System.Windows.Forms.Control ctrl )
			{
				// Each link from the app form to the bin detail form is checked in order, and any
				// missing one gives false.
				Cytaria.UI.Graphics.Workstation.Forms.WorkstationAppForm app = AfxGetApp.Instance.AppForm;
				if( app == null )
					return false;
				if( app.FormBinMain == null )
					return false;
				if( app.FormBinMain.FormBinDetail == null )
					return false;

				// Control.Contains is true for a child of the detail form at any depth, not only
				// for direct children.
				return app.FormBinMain.FormBinDetail.Contains( ctrl );
			}

			public static bool IsContains_FormPlayerPlaylist( System.Windows.Forms.Control ctrl )
			{
				// True when GuiHelper.FindParent finds a control for the player main form type
				// starting from ctrl.
				var parentControl = Cytaria.UI.GuiHelper.FindParent( ctrl, typeof( Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.WorkstationPlayerMainForm ) );
				return parentControl != null;
			}

			/// <summary>
			/// Clip表示時に、いずれのTabを表示するか
			/// </summary>
			public static int SelectedTabIndex_PropertyClip
			{
				get
				{
					return m_selectedTabIndex_PropertyClip;
				}
				// Any int is stored without a range check. The value is static, so every clip
				// property view in the process shares it.
				set
				{
					m_selectedTabIndex_PropertyClip = value;
				}
			}

			/// <summary>
			/// Playlist表示時に、いずれのTabを表示するか
			/// </summary>
			public static int SelectedTabIndex_PropertyPlaylist
			{
				get
				{
					return m_selectedTabIndex_PropertyPlaylist;
				}
				// Static like the clip index, so all playlist property views share the last chosen
				// tab.
				set
				{
					m_selectedTabIndex_PropertyPlaylist = value;
				}
			}

			/// <summary>
			/// Event表示時に、いずれのTabを表示するか
			/// </summary>
			public static int SelectedTabIndex_PropertyEvent
			{
				get
				{
					return m_selectedTabIndex_PropertyEvent;
				}
				// Static and unchecked, so all event property views share the same stored tab
				// index.
				set
				{
					m_selectedTabIndex_PropertyEvent = value;
				}
			}
		}
	}
}
