using Cytaria.Contents.Database;
using Third.Common;
using Third.Config;
using Cytaria.Contents.Common;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Both overloads take frameNo in frameRate units, so the same number gives a different time at
    /// a different rate.
    /// </summary>
    public interface IStillClipCreator
    {
        /// <summary>
        /// 指定したフレームの静止画を作成し、ストリーム素材に登録します.
        /// </summary>
        /// <param name="frameRate">フレームレート.</param>
        /// <param name="frameNo">フレーム番号.</param>
        /// <param name="type">静止画ファイルフォーマット(FileFormatTag).</param>
        /// <returns>true:成功, false:失敗.</returns>
        bool CreateStillClip(Fraction frameRate, long frameNo, StillClipFileFormat type);

        /// <summary>
        /// 指定したフレームの静止画を作成し、任意のビンに登録します.
        /// </summary>
        /// <param name="frameRate">フレームレート.</param>
        /// <param name="frameNo">フレーム番号.</param>
        /// <param name="bin">登録先のビン.</param>
        /// <param name="type">静止画ファイルフォーマット(FileFormatTag).</param>
        /// <returns>true:成功, false:失敗.</returns>
        bool CreateStillClip(Fraction frameRate, long frameNo, Bin bin, StillClipFileFormat type);
    }

    /// <summary>
    /// Internal form that also names the still clip and can pass a frame number without the
    /// frame-line mode applied.
    /// </summary>
    internal interface IStillClipCreatorInternal
    {
        /// <summary>
        /// 指定したフレームの静止画を作成し、任意のビンに登録します.
        /// </summary>
        /// <param name="frameRate">フレームレート.</param>
        /// <param name="frameNo">フレーム番号.</param>
        /// <param name="binHelper">登録先のビン.</param>
        /// <param name="absoluteFrameNo">フレームラインモード適用しないフレーム番号.</param>
        /// <param name="type">静止画ファイルフォーマット(FileFormatTag).</param>
        /// <returns>true:成功, false:失敗.</returns>
        bool CreateStillClip(Fraction frameRate, long frameNo, Bin binHelper, long? absoluteFrameNo, string stillClipBaseName, StillClipFileFormat type);
    }
}
