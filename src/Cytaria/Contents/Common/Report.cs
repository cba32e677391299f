/*
 * Records outcomes as a chain of Report objects linked through InnerReport, each holding one Code,
 * detail lines and, when set by SetReport(Code), a captured stack trace. The first code given
 * fills an unset report; each later code appends a new report at the end of the chain, while
 * SetReport with the same code and a group reuses the last link. Expand walks the chain and turns
 * it into leveled lines, and WriteLog sends those to Logger and then clears the report.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
using LogLevel = Cytaria.Log.Level;

namespace Cytaria.Contents.Common
{
    /// <summary>
    /// Being a MarshalByRefObject, a Report passed across an application domain boundary is reached
    /// through a proxy, while the Serializable ReadableReport is copied.
    /// </summary>
    public class Report : MarshalByRefObject
    {
        ////////////////////////////////////////////////////////////
        // 型定義
        ////////////////////////////////////////////////////////////
        public enum Code
        {
            /// <summary>
            /// None marks a report that has not been set; the SetReport overloads test it to decide
            /// between filling this report and appending.
            /// </summary>
            None                = 0x00,
            ComError            = 0x01,
            Exception           = 0x02,
            OutOfMemory         = 0x03,

            Information         = 0x04,     // 情報
            IsTrue              = 0x05,     // 条件を満たさない
            IsFalse             = 0x06,     // 条件を満たさない

            DiskFull            = 0x07,     // ディスクフル
            Error               = 0x08,     // エラー
			CtsError			= 0x09,		// ＣＴＳエラー
			UnknownError		= 0x0A,		// 不明エラー
			Abort				= 0x0B,		// 強制中断
        }

        [Serializable]
        public class ReadableReport
        {
            public LogLevel.LevelType LogLevel { get; private set; }
            public string Value { get; private set; }

            public ReadableReport(LogLevel.LevelType level, string value)
            {
                LogLevel = level;
                Value = value;
            }
        }

        ////////////////////////////////////////////////////////////
        // フィールド
        ////////////////////////////////////////////////////////////

        // 状態詳細
        public List<string> Details { get; private set; }
        /// <summary>
        /// Named groups of detail lines; DetailsToString prints them before Details.
        /// </summary>
        public Dictionary<string, List<string>> GroupDetails { get; private set; }

        // エラーコード
        public Code ErrorCode { get; set; }

        // 発生元の状態
        public Report InnerReport { get; set; }

        // スタックフレーム
        public bool IsUseFileInfo { get; set; }
        /// <summary>
        /// Text of a StackTrace taken in SetReport(Code); IsUseFileInfo decides whether file names
        /// and line numbers are captured.
        /// </summary>
        public string StackFrames { get; private set; }

        ////////////////////////////////////////////////////////////
        // コンストラクタ
        ////////////////////////////////////////////////////////////

        // 初期化
        public Report()
        {
            // Initialize creates the empty lists the SetReport overloads add to.
            Initialize();
        }

        // 内部転送用
        private Report(Code code)
        {
            Initialize();
            ErrorCode = code;
        }

        // 複製
        public Report(Report rhs)
        {
            // A null source returns before anything is set, leaving Details and GroupDetails null
            // because Initialize is not called.
            if (rhs == null)
                return;
            // Details and GroupDetails are copied from the source, and the InnerReport chain is
            // cloned below.
            Details = rhs.Details == null ? null : new List<string>(rhs.Details);
            GroupDetails = rhs.GroupDetails == null ? null : rhs.GroupDetails.ToDictionary(p => p.Key, p => new List<string>(p.Value));
            ErrorCode = rhs.ErrorCode;
            InnerReport = rhs.InnerReport;
            IsUseFileInfo = rhs.IsUseFileInfo;
            StackFrames = rhs.StackFrames;

            // 内包する内容もコピー
            Report now = this;
            // Each link is replaced by a new Report, so appending to the copy's chain never
            // changes the source's chain.
            for (Report irh = rhs.InnerReport; irh != null; irh = irh.InnerReport)
            {
                now.InnerReport = new Report(irh);
                now = now.InnerReport;
            }
        }

        ~Report() { Initialize(); }

        ////////////////////////////////////////////////////////////
        // メソッド
        ////////////////////////////////////////////////////////////
        // レポート状態の設定
        public Report SetReport(Code code)
        {
            // E.g. on a fresh report SetReport(Error) sets and returns this; a second
            // SetReport(DiskFull) walks to the last link, appends a new DiskFull report and
            // returns that one, not the head.
            Report r;
            if (ErrorCode == Code.None)
            {
                r = this;
            }
            else
            {
                r = new Report(code);
                Report now = this;
                while (now.InnerReport != null) now = now.InnerReport;
                now.InnerReport = r;
            }
            r.ErrorCode = code;

            // スタックトレースを格納
            var t = new StackTrace(IsUseFileInfo);

            // The trace is built with this report's IsUseFileInfo, not r's, and starts in this
            // method, so its top frame is SetReport itself.
            r.StackFrames = t.ToString();
            return r;
        }

        /// <summary>
        /// Returns a fresh copy of rhs when this report is unset, leaving this untouched, or this
        /// with a copy of rhs appended; callers must keep the returned report.
        /// </summary>
        public Report SetReport(Report rhs)
        {
            Report re;
            if (ErrorCode == Code.None)
            {
                re = new Report(rhs);
            }
            else
            {
                re = this;
                Report now = this;
                while (now.InnerReport != null) now = now.InnerReport;
                now.InnerReport = new Report(rhs);
            }

            return re;
        }

        /// <summary>
        /// Same choice as SetReport(Report) but done in place: an unset report takes over rhs's
        /// contents, and this is always returned unless rhs is null, which yields a new empty
        /// report.
        /// </summary>
        public Report SetReport2(Report rhs)
        {
            if (rhs == null)
            {
                return new Report();
            }

            if (ErrorCode == Code.None)
            {
                Details = rhs.Details == null ? null : new List<string>(rhs.Details);
                GroupDetails = rhs.GroupDetails == null ? null : rhs.GroupDetails.ToDictionary(p => p.Key, p => new List<string>(p.Value));
                ErrorCode = rhs.ErrorCode;
                InnerReport = rhs.InnerReport;
                IsUseFileInfo = rhs.IsUseFileInfo;
                StackFrames = rhs.StackFrames;

                // 内包する内容もコピー
                Report now = this;
                for (Report irh = rhs.InnerReport; irh != null; irh = irh.InnerReport)
                {
                    now.InnerReport = new Report(irh);
                    now = now.InnerReport;
                }
            }
            else
            {
                Report now = this;
                while (now.InnerReport != null)
                    now = now.InnerReport;
                now.InnerReport = new Report(rhs);
            }

            return this;
        }

        public Report SetReport(Code code, string detail)
        {
            // The detail goes to whichever report received the code, which may be a newly appended
            // link.
            Report r = SetReport(code);
            r.Details.Add(detail);
            return r;
        }

        public Report SetReport(Code code, string group, string detail)
        {
            if (string.IsNullOrEmpty(group))
                return SetReport(code, detail);

			Report r = this;
			// Only the last link is checked: with a matching code the detail joins it, otherwise
			// SetReport(Code) fills an unset head or appends. E.g. on a fresh report,
			// SetReportInfo("g", "a") then SetReportInfo("g", "b") leave one Information report
			// with g = [a, b].
			for (; r.InnerReport != null; r = r.InnerReport) { }
			if (r.ErrorCode != code)
				r = SetReport(code);

			if (r.GroupDetails.ContainsKey(group))
				r.GroupDetails[group].Add(detail);
			else
			{
				var list = new List<string>() { detail };
				r.GroupDetails.Add(group, list);
			}

			return r;
        }

		public Report SetReport(Exception ex)
        {
            // ex.ToString() gives type, message and stack trace; a null exception throws
            // NullReferenceException here.
            return SetReport(Code.Exception, ex.ToString());
        }

        public Report SetReportDiskFull()
        {
            return SetReport(Code.DiskFull);
        }

        public Report SetReportInfo(string value)
        {
            return SetReport(Code.Information, value);
        }
        public Report SetReportInfo(object obj)
        {
            return SetReport(Code.Information, FormatObject(obj));
        }

        public Report SetReportInfo(string group, string value)
        {
            return SetReport(Code.Information, group, value);
        }
        public Report SetReportInfo(string group, object obj)
        {
            return SetReport(Code.Information, group, FormatObject(obj));
        }

        public Report SetReportIsFalse(string condition)
        {
            // E.g. condition "x > 0" records "x > 0 is False".
            return SetReport(Code.IsFalse, string.Format("{0} is False", condition));
        }

        public Report SetReportIsTrue(string condition)
        {
            return SetReport(Code.IsTrue, string.Format("{0} is True", condition));
        }

        public Report SetReportError(object obj)
        {
            return SetReport(Code.Error, FormatObject(obj));
        }

        public Report SetReportOutOfMemory()
        {
            return SetReport(Code.OutOfMemory);
        }

		public Report SetReportAbort()
		{
			return SetReport(Code.Abort);
		}

        public override string ToString()
        {
            // Only the code name, e.g. "DiskFull"; Expand uses it in the "===== DiskFull ====="
            // header.
            return ErrorCode.ToString();
        }

        public string DetailsToString()
        {
            // Groups come first, each non-empty one as its key followed by tab-indented items with
            // trailing CR and LF removed, then plain Details, all joined by CRLF. E.g. group g =
            // ["a" plus CRLF] and Details ["x"] give three lines: "g", a tab then "a", and "x".
            string s = string.Empty;
            if (GroupDetails != null && GroupDetails.Any())
            {
                foreach (var key in GroupDetails.Keys.Where(key => GroupDetails[key].Any()))
                {
                    if (!string.IsNullOrEmpty(s)) s += "\r\n";
                    s += string.Format("{0}", key);
                    foreach (string gd in GroupDetails[key])
                    {
                        if (!string.IsNullOrEmpty(s)) s += "\r\n";
                        s += string.Format("\t{0}", gd.TrimEnd(new[] { '\r', '\n' }));
                    }
                }
            }
            if (Details != null && Details.Any())
            {
                foreach (string detail in Details)
                {
                    if (!string.IsNullOrEmpty(s)) s += "\r\n";
                    s += detail;
                }
            }
            return s;
        }

        public string StackFramesToString(int i)
        {
            // Never empty because of the header, e.g. "===== Stack Frame (1) =====" followed by
            // the trace on the next line.
            return string.Format("===== Stack Frame ({0}) =====", i) +
                   string.Format("\r\n{0}", StackFrames);
        }

        private static string FormatObject(object obj)
        {
            // E.g. 42 gives "System.Int32 42"; a null argument throws NullReferenceException.
            return string.Format(@"{0} {1}", obj.GetType(), obj);
        }

        private void Initialize()
        {
            ErrorCode = Code.None;
            // Existing lists are cleared rather than replaced, so references handed out through
            // Details or GroupDetails stay the same objects.
            if (Details == null)    Details = new List<string>();
            else                    Details.Clear();

            if (GroupDetails == null)   GroupDetails = new Dictionary<string, List<string>>();
            else                        GroupDetails.Clear();

            // Dropping InnerReport detaches the whole chain, so Clear and WriteLog discard every
            // appended report too.
            InnerReport = null;
            IsUseFileInfo = true;

            StackFrames = null;
        }

        public void WriteLog(string header)
        {
            // An unset head logs nothing and is not cleared, even if reports hang below it.
            if (ErrorCode == Code.None)
                return;
            // 先頭行の記述
            if (!string.IsNullOrEmpty(header))
                Logger.Process.Message(header);
            // 中身の再構築
            var details = Expand();
            foreach (var detail in details)
            {
                // Levels not listed here are skipped without output.
                switch (detail.LogLevel)
                {
                    case LogLevel.LevelType.Error:
                        Logger.Process.Error(detail.Value);
                        break;
                    case LogLevel.LevelType.Warn:
                        Logger.Process.Warn(detail.Value);
                        break;
                    case LogLevel.LevelType.Message:
                        Logger.Process.Message(detail.Value);
                        break;
                    case LogLevel.LevelType.Info:
                        Logger.Process.Info(detail.Value);
                        break;
                    case LogLevel.LevelType.Debug:
                        Logger.Trace.Process.Debug(detail.Value);
                        break;
                }
            }

            // 書かれたログの後初期化する
            Clear();
        }

        public void WriteLog() { WriteLog(string.Empty); }

        public void Clear() { Initialize(); }

        public List<ReadableReport> Expand()
        {
            Report now = this;
            // i numbers every link from 0, including links that add nothing, so stack frame
            // headers match chain positions.
            var i = 0;
            var l = new List<ReadableReport>();
            while (now != null)
            {
                string s = now.DetailsToString();
                if (!string.IsNullOrEmpty(s))
                {
                    // Information goes out at Info; OutOfMemory and DiskFull at Warn with a code
                    // header; ComError and Exception as a Warn "internal error" with the text at
                    // Debug; any other code at Debug.
                    switch (now.ErrorCode)
                    {
                        case Report.Code.Information:
                            l.Add(new ReadableReport(LogLevel.LevelType.Info, s));
                            break;
                        case Report.Code.OutOfMemory:
                        case Report.Code.DiskFull:
                            l.Add(new ReadableReport(LogLevel.LevelType.Warn,
                                string.Format("===== {0} =====",
                                              now)));
                            l.Add(new ReadableReport(LogLevel.LevelType.Warn, s));
                            break;
                        case Report.Code.ComError:
                            l.Add(new ReadableReport(LogLevel.LevelType.Warn, "internal error"));
                            l.Add(new ReadableReport(LogLevel.LevelType.Debug, "===== COM Error ====="));
                            l.Add(new ReadableReport(LogLevel.LevelType.Debug, s));
                            break;
                        case Report.Code.Exception:
                            l.Add(new ReadableReport(LogLevel.LevelType.Warn, "internal error"));
                            l.Add(new ReadableReport(LogLevel.LevelType.Debug, "===== Exception ====="));
                            l.Add(new ReadableReport(LogLevel.LevelType.Debug, s));
                            break;
                        default:
                            l.Add(new ReadableReport(LogLevel.LevelType.Debug, s));
                            break;
                    }
                }
                // Stack frames are added for these three codes even when the report has no detail
                // text.
                if (now.ErrorCode == Report.Code.OutOfMemory ||
                    now.ErrorCode == Report.Code.Exception ||
                    now.ErrorCode == Report.Code.ComError)
                {
                    s = now.StackFramesToString(i);
                    if (!string.IsNullOrEmpty(s))
                        l.Add(new ReadableReport(LogLevel.LevelType.Debug, s));
                }
                now = now.InnerReport;
                ++i;
            }
            return l;
        }
    }
}
