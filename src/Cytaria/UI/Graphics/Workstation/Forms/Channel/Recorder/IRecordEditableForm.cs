/*
 * Defines the recorder form contract. RecorderStatus and RecButtonType name the recorder states
 * and record button modes. IRecordEditableForm refreshes the form on record start, stop and eject,
 * and reports the chosen record mode and settings. IRecordEditableVTRForm adds VTR mark-in and
 * mark-out handling. Callers push state in through the Update methods and read settings back
 * through the Get and Is methods.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{

    public enum RecorderStatus
    {
        Eject, RecStart, RecStop, NotEnable
    }
    
    /// <summary>
    /// The enum is not flags, so combined modes such as VTRInFixedLength are separate values, not
    /// bit combinations.
    /// </summary>
    public enum RecButtonType
    {
        Crash,
        FixedLength,
        VTRInOut,
        VTRIn,
        VTROut,
        VTRInFixedLength
    }

    public interface IRecordEditableForm {

        /// <summary>
        /// レコード開始時に更新する
        /// </summary>
        void UpdateAtRecStart(int materialID);

        /// <summary>
        /// レコード停止時に更新する
        /// </summary>
        void UpdateAtRecStop();

        /// <summary>
        /// 取出しボタン押下時に更新する
        /// </summary>
        void UpdateAtEject();

        /// <summary>
        /// レコードに関するメニューで変更があった場合に更新する
        /// </summary>
        void UpdateRecordSettings();

        /// <summary>
        /// レコード動作に関わる全てのサブコントロールを有効/無効にする
        /// </summary>
        void SetCtrlsEnable(bool isEnabled);


        /// <summary>
        /// MarkIn/Outの更新を行う
        /// </summary>
        void UpdateMarkInOut(Cytaria.UI.TimeCode markInTC, Cytaria.UI.TimeCode markOutTC);


        /// <summary>
        /// レコードボタンの状態に応じたRecButtonTypeを返す
        /// </summary>
        /// <returns></returns>
        RecButtonType GetRecButtonType();

        /// <summary>
        /// レコード動作が実行できるかを返す
        /// </summary>
        /// <returns></returns>
        bool GetRecEnable();
        /// <summary>
        /// Both report the fixed-length setting; the duration comes back as a Cytaria.UI.TimeCode.
        /// </summary>
        bool IsFixedLengthRec();
        Cytaria.UI.TimeCode GetRecDuration();
    }

    /// <summary>
    /// Extends the base contract, so a VTR form must also implement every base call. It adds a VTR
    /// mark pair next to UpdateMarkInOut.
    /// </summary>
    public interface IRecordEditableVTRForm : IRecordEditableForm
    {
        /// <summary>
        /// VTRレコーダーのMarkIn/Outの更新を行う
        /// </summary>
        void UpdateVTRMarkInOut(Cytaria.UI.TimeCode markInTC, Cytaria.UI.TimeCode markOutTC);

        /// <summary>
        /// VTRレコーダーのレコード開始位置を返す
        /// </summary>
        /// <returns></returns>
        Cytaria.UI.TimeCode GetVTRRecMarkInTime();

        /// <summary>
        /// VTRレコーダーのレコード終了位置を返す
        /// </summary>
        /// <returns></returns>
        Cytaria.UI.TimeCode GetVTRRecMarkOutTime();
    }
}
