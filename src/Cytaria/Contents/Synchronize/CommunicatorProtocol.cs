using System.Net.Sockets;
using Ionic.Zlib;
using System.Data.SqlClient;
using Third.Config;
using Third.Common;

namespace Cytaria.Contents.Synchronize
{
    /// <summary>
    /// Values are sent between client and server, so each number must stay fixed on both sides.
    /// </summary>
    internal enum CommunicatorProtocol
    {
        Unknown = 0,
        Connection = 1,

        /// <summary> 応答JSON転送. </summary>
        Ack = 2,

        /// <summary> ディスクスペースJSON転送. </summary>
        DiskSpace = 3,

        /// <summary> 終了JSON転送. </summary>
        Bye = 4,
        /// <summary>
        /// Values 8 to 13 are set explicitly as well; add new commands after Complete with new
        /// numbers.
        /// </summary>
        Cancel = 5,

        /// <summary> マテリアル、プレイリスト存在確認要求. </summary>
        Exist = 6,

        /// <summary> スキップ要求リクエスト. </summary>
        Skip = 7,

        RegistServer = 8,
        UnregistServer = 9,
        ConnectionError = 10,
        Initialize = 11,
        DatabaseVersion = 12,
        Complete = 13,
    }
}
