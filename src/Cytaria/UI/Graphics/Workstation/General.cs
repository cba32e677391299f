/*
 * Static helpers on one nested utility class cover four jobs: keeping the In, Out and Duration
 * time-code controls in step with a mark range, setting up tag text boxes whose popup lists come
 * from a shared input history, collecting product and file version details for display and
 * logging, and mapping text-input keywords to clip-name templates. Time-code edits flow from the
 * sending control into a ValidMarkInOut and back out as display text and red error borders. Module
 * version listing runs once: the first call fills the static FileList and _moduleVerInfo caches,
 * sorts ModuleList in place and writes everything to the process and operation logs. Later calls
 * return the cached list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;

using System.Windows.Forms;

using ObmeZo;

using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;

using Third.Common;
using Third.Common.Application;

using Cytaria.Contents;


namespace Cytaria.UI.Graphics.Workstation
{
  /// <summary>
  /// AfxGetApp 유틸관련 기능의 네임스페이스 구분자이다.
  /// </summary>
  public sealed partial class AfxGetApp
  {
    /// <summary>
    /// 일반 유틸 네임스페이스 구분자이다.
    /// </summary>
    public partial class General
    {
      /// <summary>
      /// PropertyClip 탭 선택 인덱스
      /// </summary>
      private static int m_selectedTabIndex_PropertyClip = -1;
      /// <summary>
      /// PropertyPlaylist 탭 선택 인덱스
      /// </summary>
      private static int m_selectedTabIndex_PropertyPlaylist = -1;
      /// <summary>
      /// PropertyEvent 탭 선택 인덱스
      /// </summary>
      private static int m_selectedTabIndex_PropertyEvent = -1;
      /// <summary>
      /// PropertyBin 탭 선택 인덱스
      /// </summary>
      private static int m_selectedTabIndex_PropertyBin = -1;

      /// <summary>
      /// PropertyBin 탭 선택 인덱스
      /// </summary>
      public static int SelectedTabIndex_PropertyBin
      {
        // The backing field starts at -1 and keeps whatever value a caller last stored. It is
        // static, so every caller shares one value.
        get { return m_selectedTabIndex_PropertyBin; }
        set { m_selectedTabIndex_PropertyBin = value; }
      }

      #region TimeCode In Out Dur Controls (Update,Color)
      /// <summary>
      /// 시간코드 입출력 변경 조건값 모음
      /// </summary>
      public class TCInOutDurChangeItem
      {
        /// <summary>
        /// 기준 시간코드 값
        /// </summary>
        public TimeCode BaseTimeCode = null;

        /// <summary>
        /// 시간코드 변경 이벤트 자료
        /// </summary>
        public TimeCodeCtrlEventArgs e = null;

        /// <summary>
        /// 유효마크인아웃
        /// </summary>
        public ValidMarkInOut ValidMarkInOutData;

        /// <summary>
        /// In 시간코드 콘트롤
        /// </summary>
        public CynodorTimeCodeCtrl InTC = null;
        /// <summary>
        /// Out 시간코드 콘트롤
        /// </summary>
        public CynodorTimeCodeCtrl OutTC = null;
        /// <summary>
        /// Dur 시간코드
        /// </summary>
        public CynodorTimeCodeCtrl DurTC = null;

        /// <summary>
        /// Duration 계산 종류
        /// </summary>
        public CalcDuration CalcDuration;

        /// <summary>
        /// 시간코드 Sender Control
        /// </summary>
        public CynodorTimeCodeCtrl SenderTC = null;
        /// <summary>
        /// In, Out 외부 갱신 여부
        /// </summary>
        public bool IsUpdateInOut = false;
        /// <summary>
        /// Dur 외부 갱신 여부
        /// </summary>
        public bool IsUpdateDur = false;

        /// <summary>
        /// 반환된 In 시간코드
        /// </summary>
        public string GetInTCText = "";

        /// <summary>
        /// 반환된 Out 시간코드
        /// </summary>
        public string GetOutTCText = "";

        /// <summary>
        /// 반환된 Dur 시간코드
        /// </summary>
        public string GetDurTCText = "";
      }
      /// <summary>
      /// 시간코드 입,출력시간, 지속시간 값을 갱신한다.
      /// </summary>
      public static void UpdateTimeCodeInOutDurChanged(ref TCInOutDurChangeItem timeItem)
      {
        // With no sender control the method returns at once. The output flags and the three text
        // fields stay exactly as the caller set them.
        if (timeItem.SenderTC == null)
          return;

        // Everything, including the error-border update at the end, runs only when a base time
        // code is supplied. Without one the item is left untouched.
        if (timeItem.BaseTimeCode != null)
        {
          //값이 있으면 그대로 사용이 코드 정보가 인터페리스일대 각 자릿수를 0으로 해서 사용
          TimeCode baseTC = timeItem.BaseTimeCode; ;
          // A base with no time-code information is replaced by an all-zero time code made through
          // New. Later additions of the base then shift positions by zero instead of by an
          // undefined value.
          if (baseTC.IsNoinfo)
            baseTC = baseTC.New(0, 0, 0, 0, false);

          //조건에 맞게 값을 생성한다.
          TimeCode tc = baseTC.New((uint)timeItem.e.Hour, (uint)timeItem.e.Minute, (uint)timeItem.e.Second, (uint)timeItem.e.Frame, timeItem.e.Field);
          // Clip Check에서 설정된 반올림, Fill 옵션에 따른 Frame 보정수치
          long framePosition = AfxGetApp.Database.GetClipCheckRangeTimeCode(timeItem.ValidMarkInOutData.EndFrame - timeItem.ValidMarkInOutData.StartFrame, tc, baseTC).FramePosition;

          // A negative base frame count is moved forward by one day so it becomes positive.
          // framePosition was already computed from the unadjusted base, so only the later display
          // and control-parsing steps see the wrapped base.
          if (baseTC.FrameCount < 0)
            baseTC += baseTC.OneDay;

          // Which mark is edited depends on which control raised the event: In, Out or Duration. A
          // sender that matches none of the three changes no mark and sets neither update flag.
          ValidMarkInOut markData = timeItem.ValidMarkInOutData;

          // For the In control, an empty event value clears mark-in to MarkEmpty. Otherwise
          // mark-in takes the frame position already corrected by the clip-check rounding and fill
          // options.
          if (timeItem.SenderTC == timeItem.InTC)
          {
            if (timeItem.e.IsNullTimeCode)
              markData.MarkInFrame = ValidMarkInOut.MarkEmpty;
            else
              markData.MarkInFrame = framePosition;

            // The Out control may show nothing while a mark-out is still stored. In that case all
            // three texts are rewritten so Out shows the stored mark again. Otherwise only the
            // duration is recomputed from the two marks.
            if ((timeItem.OutTC != null) && (timeItem.OutTC.IsNullTimeCode) && (!markData.IsMarkOutEmpty()))
              timeItem.IsUpdateInOut = true;
            else
              timeItem.IsUpdateDur = true;
          }
          else if (timeItem.SenderTC == timeItem.OutTC)
          {
            //이벤트에서 나온 시간코드 정보가 비어 있으면 Out 마크를 비워줌.
            if (timeItem.e.IsNullTimeCode)
              markData.MarkOutFrame = ValidMarkInOut.MarkEmpty;
            else
              markData.MarkOutFrame = framePosition;

            // This mirrors the In branch. An empty In control with a stored mark-in forces a full
            // In/Out/Dur rewrite, and any other case recomputes only the duration.
            if ((timeItem.InTC != null) && (timeItem.InTC.IsNullTimeCode) && (!markData.IsMarkInEmpty()))
              timeItem.IsUpdateInOut = true;
            else
              timeItem.IsUpdateDur = true;

          }
          else if (timeItem.SenderTC == timeItem.DurTC)
          {
            // A non-empty Duration entry stores its frame count as the mark duration. An empty one
            // leaves the stored duration unchanged. Either way all three texts are rewritten
            // afterwards.
            if (!timeItem.e.IsNullTimeCode)
              markData.MarkInOutDuration = tc.FrameCount;

            timeItem.IsUpdateInOut = true;
          }

          // Edit Length 표시
          if (timeItem.IsUpdateInOut)
          {
            // Stored marks are offsets from the base, so the base is added back before formatting.
            // For example, with base 01:00:00:00 and mark-in 0, the In text becomes 01:00:00:00.
            tc = tc.New(timeItem.ValidMarkInOutData.MarkInFrame) + baseTC;
            timeItem.GetInTCText = AfxGetApp.Database.GetTimeCodeString(tc, null);
            if (timeItem.InTC != null)
              timeItem.InTC.UpdateText = timeItem.GetInTCText;

            // Same conversion for mark-out. The result is written into tc, which the duration line
            // below uses only as a template for New.
            tc = tc.New(timeItem.ValidMarkInOutData.MarkOutFrame) + baseTC;
            timeItem.GetOutTCText = AfxGetApp.Database.GetTimeCodeString(tc, null);
            if (timeItem.OutTC != null)
              timeItem.OutTC.UpdateText = timeItem.GetOutTCText;

            // The duration is a length rather than a position, so it is formatted without adding
            // the base.
            timeItem.GetDurTCText = AfxGetApp.Database.GetTimeCodeString(tc.New(timeItem.ValidMarkInOutData.MarkInOutDuration), null);
            if (timeItem.DurTC != null)
              timeItem.DurTC.UpdateText = timeItem.GetDurTCText;
          }

          //현재 구간으로 Duration 타임코드를 만든다.
          if ((timeItem.IsUpdateDur) && (markData.MarkInFrame != ValidMarkInOut.MarkEmpty) && (markData.MarkOutFrame != ValidMarkInOut.MarkEmpty))
          {
            // A duration is only computed when both marks are set and the sender asked for a Dur
            // update. The CalcDuration setting decides how the span between the two frames is
            // measured.
            TimeCode durTC = AfxGetApp.Database.GetTimeCodeDurationTC(markData.MarkInFrame, markData.MarkOutFrame, tc, timeItem.CalcDuration);
            // Unlike the rewrites above, this text is formatted against the caller's original
            // BaseTimeCode, not the zeroed or wrapped local base.
            timeItem.GetDurTCText = AfxGetApp.Database.GetTimeCodeString(durTC, timeItem.BaseTimeCode);
            if (timeItem.DurTC != null)
              timeItem.DurTC.UpdateText = timeItem.GetDurTCText;
          }

          // 각 콘트롤에 있는 시간코드 정보를 가지고 온다. 유효성 검사 틀릴때도, 원본 시간 값을 다른 곳에 사용되어 질 수 있으므로...
          TimeCode ctrlInTC = null, ctrlOutTC = null, ctrlDurTC = null;
          // The values each control currently shows are parsed into time codes in the base's
          // format, with the field flag off. These parsed values are kept even when the mark range
          // is invalid, because callers may still use the raw entered times. Missing or empty
          // controls stay null.
          if ((timeItem.InTC != null) && (!timeItem.InTC.IsNullTimeCode))
            ctrlInTC = baseTC.New((uint)timeItem.InTC.Hour, (uint)timeItem.InTC.Minute, (uint)timeItem.InTC.Second, (uint)timeItem.InTC.Frame, false);
          if ((timeItem.OutTC != null) && (!timeItem.OutTC.IsNullTimeCode))
            ctrlOutTC = baseTC.New((uint)timeItem.OutTC.Hour, (uint)timeItem.OutTC.Minute, (uint)timeItem.OutTC.Second, (uint)timeItem.OutTC.Frame, false);
          if ((timeItem.DurTC != null) && (!timeItem.DurTC.IsNullTimeCode))
            ctrlDurTC = baseTC.New((uint)timeItem.DurTC.Hour, (uint)timeItem.DurTC.Minute, (uint)timeItem.DurTC.Second, (uint)timeItem.DurTC.Frame, false);

          // 초리 리턴 시간코드인 비어있으면 각 컨트롤의 시간코드 텍스트로 초기화한다.
          if (timeItem.GetInTCText == "")
            timeItem.GetInTCText = AfxGetApp.Database.GetTimeCodeString(ctrlInTC, baseTC);
          // Only text fields that no earlier step filled are taken from the controls. For example,
          // an In edit that leaves mark-out empty produces no duration, so the Dur text falls back
          // to what the Dur control shows.
          if (timeItem.GetOutTCText == "")
            timeItem.GetOutTCText = AfxGetApp.Database.GetTimeCodeString(ctrlOutTC, baseTC);
          // The same fallback applies to the Dur text.
          if (timeItem.GetDurTCText == "")
            timeItem.GetDurTCText = AfxGetApp.Database.GetTimeCodeString(ctrlDurTC, baseTC);

          // 시간코드 유효성 에러 드로잉 처리
          UpdateErrorDrawTimeCodeInOutDur(markData.IsValid(), timeItem.InTC, timeItem.OutTC);
        }
      }

      /// <summary>
      /// 시간코드 유효성이 false일경우 빨간 보더 처리
      /// </summary>
      /// <param name="status">Invalid 상태</param>
      /// <param name="inTC">In Control Time Code</param>
      /// <param name="outTC">Out Control Time Code</param>
      public static void UpdateErrorDrawTimeCodeInOutDur(ValidMarkInOut.ValidStatus status, CynodorTimeCodeCtrl inTC, CynodorTimeCodeCtrl outTC)
      {
        // Maps each validity status to red borders on the two controls. Every branch writes both
        // controls, so callers must pass a non-null In and Out control. Any status not listed
        // clears both borders.
        if (status == ValidMarkInOut.ValidStatus.InValid_IN_And_OUT)
        {
          // Both In and Out are flagged.
          inTC.ShowErrorDraw = true;
          outTC.ShowErrorDraw = true;
        }
        else if (status == ValidMarkInOut.ValidStatus.Valid)
        {
          // A valid range clears both borders.
          inTC.ShowErrorDraw = false;
          outTC.ShowErrorDraw = false;
        }
        else if (status == ValidMarkInOut.ValidStatus.Invalid_IN_Only)
        {
          // Only the In control is flagged.
          inTC.ShowErrorDraw = true;
          outTC.ShowErrorDraw = false;
        }
        else if (status == ValidMarkInOut.ValidStatus.Valid_IN_Only)
        {
          // This status clears In and flags Out.
          inTC.ShowErrorDraw = false;
          outTC.ShowErrorDraw = true;
        }
        else
        {
          // Any other status clears both borders.
          inTC.ShowErrorDraw = false;
          outTC.ShowErrorDraw = false;
        }
      }
      #endregion

      #region TagTextBoxCtrl(History 리스트, Set, Update)
      /// <summary>
      /// Tag 항목을 갱신할 이벤트를 지원한다.
      /// </summary>
      public static event EventHandler onTagTextBoxPopupItemUpdated;
      /// <summary>
      /// TagTextBox의 초기 설정 및 이벤트를 설정한다.
      /// </summary>
      /// <param name="tagTextBox">tag 콘트롤</param>
      /// <param name="callUpdateMethod">Tag 항목 갱신 이벤트 호출 메서드</param>
      public static void SetTagTextBoxCtrl(TagTextBoxCtrl tagTextBox, EventHandler callUpdateMethod)
      {
        // A null box returns before the callback is subscribed, so that callback will not receive
        // later history updates.
        if (tagTextBox == null)
          return;

        // 구분자에 따라 TagTextBox의 History 구분자도 변경하도록 처리함.
        string tagSeparator = "";
        Cytaria.Config.Item configItem = null;
        // The separator is read from configuration under this key, and only its first character is
        // used. Tags split in the history follow the same separator as the box.
        AfxGetApp.Config.GetValue("Static/TagSeparator", out tagSeparator, out configItem);
        tagTextBox.SeparationChar = tagSeparator.ToCharArray()[0];

        // These two flags govern whether a tag may be entered twice and whether tags already typed
        // are left out of the suggestion popup.
        tagTextBox.AllowDuplicateText = false;
        tagTextBox.ShowPopupExceptInputed = true;

        // The popup is filled from the current shared history before the caller is subscribed to
        // later updates.
        UpdateTagTextBoxCtrl(tagTextBox);

        // Each call adds the handler to the static event again. Calling this twice with the same
        // handler makes it run twice per update.
        if (callUpdateMethod != null)
          onTagTextBoxPopupItemUpdated += callUpdateMethod;
      }
      /// <summary>
      /// Tag TextBox에 Input History를 새로 갱신하고 팝업 리스트를 갱신한다.
      /// </summary>
      /// <param name="tagTextBox">tag 콘트롤</param>
      /// <param name="newTag">갱신전 Tag</param>
      /// <param name="oldTag">현재 Tag</param>
      public static void UpdateTagTextBoxCtrl(TagTextBoxCtrl tagTextBox, string newTag, string oldTag)
      {
        // Only the tags that differ between the new and old strings, split on this box's
        // separator, are added to the application-wide history.
        List<string> diffMetadataTag = AfxUtility.TagInputHistory.GetTagInputDataDiff(newTag, oldTag, tagTextBox.SeparationChar);
        AfxGetApp.Instance.AppForm.TagInputHistory.Add(diffMetadataTag);
        // This box is refreshed directly. Other boxes are refreshed through the event raised next,
        // with this box passed as the sender.
        UpdateTagTextBoxCtrl(tagTextBox);
        if (onTagTextBoxPopupItemUpdated != null)
          onTagTextBoxPopupItemUpdated(tagTextBox, new EventArgs());
      }
      /// <summary>
      /// Tag Text Box 컨트롤의 Input History를 팝업 내용으로 갱신한다.
      /// </summary>
      /// <param name="tagTextBox">tag 콘트롤</param>
      public static void UpdateTagTextBoxCtrl(TagTextBoxCtrl tagTextBox)
      {
        // The popup list is cleared before it is refilled, so it always mirrors the shared history
        // exactly instead of collecting repeats across refreshes.
        tagTextBox.PopupItems.Clear();
        tagTextBox.PopupItems.AddRange(AfxGetApp.Instance.AppForm.TagInputHistory.GetInputHistory());
      }
      #endregion

      #region Application Status(Info, Version, Module)
      /// <summary>
      /// 프로젝트가 진입해있는 Assembly 버전 정보를 가져온다.
      /// </summary>
      /// <returns>버전 정보를 반환</returns>
      public static ApplicationItem GetApplicationEntryInfo()
      {
        // GetEntryAssembly can return null, for example when the process was not started from a
        // managed executable. In that case the result is null.
        return GetApplicationItem(System.Reflection.Assembly.GetEntryAssembly());
      }
      /// <summary>
      /// 어셈블리의 버전 정보를 가져온다.
      /// </summary>
      /// <param name="assembly">프로젝트의 어셈블리</param>
      /// <returns>버전 정보를 반환</returns>
      public static ApplicationItem GetApplicationItem(Assembly assembly)
      {
        // A null assembly yields null, and GetCytariaVersionInfo then falls back to its
        // placeholder string.
        if (assembly == null)
          return null;
        ApplicationItem item = new ApplicationItem();

        ProductSpecification acc;

        // 제품명
        AssemblyProductAttribute productAttr = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
        // The title, description and company are read through Attribute.GetCustomAttribute, one
        // attribute type each.
        item.Title = productAttr.Product;
        // 저작권 표시
        object[] arrCopyrightAttributes = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
        if ((arrCopyrightAttributes != null) && (arrCopyrightAttributes.Length > 0))
        {
          AssemblyCopyrightAttribute copyrightAttr = (AssemblyCopyrightAttribute)arrCopyrightAttributes[0];
          item.Copyright = copyrightAttr.Copyright;
        }
        // 제품 설명
        AssemblyDescriptionAttribute descAttr = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
        item.Description = descAttr.Description;
        // 제조사
        AssemblyCompanyAttribute compAttr = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute));
        item.Company = compAttr.Company;
        // 버전
        FileVersionInfo fileVerInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
        // The version is the product version from the file version resource of the assembly's file
        // on disk, not the assembly version.
        item.Version = fileVerInfo.ProductVersion;

        acc = ProductSpecification.GetAccessor();

        // A model string is only built for a known product model. Otherwise Model keeps its
        // default.
        if (!ProductModelIdentifier.Unknown.Equals(acc.Model))
        {
          string subModelString = acc.SubModel.ToAlias();
          // A Compact sub-model alias is shown in parentheses. The specific sub-model on the 6G
          // model is shown simply as "6G". For example, a model alias M with a Compact sub-model
          // alias C gives "M (C)".
          if (ProductSubModelIdentifier.Compact.Equals(acc.SubModel))
            subModelString = $"({subModelString})";
          else if(ProductSubModelIdentifier._6G_12G_U1.Equals(acc.SubModel) &&
                  ProductModelIdentifier._6G.Equals(acc.Model))
          {
            subModelString = "6G";
          }

          // The model alias and sub-model text are joined with one space.
          item.Model = $"{acc.Model.ToAlias()} {subModelString}";
        }

        return (item);
      }
      /// <summary>
      /// 파일의 버전을 검출한다.
      /// </summary>
      /// <param name="fileModule">파일명</param>
      /// <returns>버전 정보를 반환한다.</returns>
      public static ApplicationItem GetFileVersionInfo(string fileModule)
      {
        ApplicationItem item = null;
        try
        {
          // GetVersionInfo throws when the file is missing, and the catch below turns any such
          // failure into a null result.
          FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileModule);
          item = new ApplicationItem();

          string version = "";
          if (versionInfo.FileVersion != null)
            version = string.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
          item.Version = version;
          // Missing resource strings become empty strings, so callers never receive null text
          // fields.
          item.Title = versionInfo.ProductName ?? "";
          item.Company = versionInfo.CompanyName ?? "";
          item.Copyright = versionInfo.LegalCopyright ?? "";
          item.Description = versionInfo.FileDescription ?? "";
        }
        catch (Exception)
        {
          return null;
        }

        return (item);
      }

      /// <summary>
      /// Cytaria 버전 정보 문자열을 반환한다.
      /// </summary>
      /// <param name="logWrite">로그 기록 여부</param>
      /// <returns>Cytaria 버전 정보 문자열</returns>
      public static string GetCytariaVersionInfo(bool logWrite = false)
      {
        // This placeholder is returned when the entry assembly's details cannot be read.
        string version = "-.-.-.-";
        ApplicationItem item = GetApplicationEntryInfo();
        if (item != null)
        {
          version = string.Format("Version {0}", item.Version);
          if (item.Description != "")
            version += string.Format(" ({0})", item.Description);

          // The OS revision goes only into the log lines, not into the returned string.
          string osVersion = SystemInfo.GetOSEmbeddedRevisionString();

          Cytaria.Log.Diagnostics processLog = Third.Common.Logger.Process;
          Cytaria.Log.Diagnostics operationLog = Third.Common.Logger.Operation;

          // Every call writes the same line to both the process and operation logs.
          processLog.Info("{0} Main Version: {1}, {2}", item.Title, version, osVersion);
          operationLog.Info("{0} Main Version: {1}, {2}", item.Title, version, osVersion);
        }

        return (version);
      }
      /// <summary>
      /// 모듈의 버전 정보를 문자열로 리턴한다.
      /// </summary>
      /// <returns>모듈 버전 정보</returns>
      public static List<ModuleVersionInfo> GetModuleVersionInfoLists()
      {
        // After the first call the cached list is returned as is, with no new logging. The first
        // call always adds the database entry, so the cache is never empty once built.
        if (_moduleVerInfo.Count > 0)
          return _moduleVerInfo;

        bool logWrite = true;
        Cytaria.Log.Diagnostics processLog = Third.Common.Logger.Process;
        Cytaria.Log.Diagnostics operationLog = Third.Common.Logger.Operation;

        // DB 버전
        string dbVer = Cytaria.Contents.Manager.Instance.DatabaseVersion;
        // The database version is always the first entry in the list.
        _moduleVerInfo.Add(new ModuleVersionInfo("Database Ver", dbVer));
        if (logWrite)
        {
          processLog.Info("Database Version: {0}", dbVer);
          operationLog.Info("Database Version: {0}", dbVer);
        }

        // The on-disk file list is gathered once: DLLs under the startup folder and all
        // subfolders, excluding satellite .resources.dll files, then every .exe and .bit file.
        if (FileList.Count == 0)
        {
          // 대상 파일 목록
          FileList.AddRange(Directory.GetFiles(Application.StartupPath, "*.dll", SearchOption.AllDirectories));
          // The resources filter runs before the exe and bit files are added, so it only ever
          // trims the DLL results.
          FileList.RemoveAll(s => s.EndsWith(".resources.dll"));
          FileList.AddRange(Directory.GetFiles(Application.StartupPath, "*.exe", SearchOption.AllDirectories));
          FileList.AddRange(Directory.GetFiles(Application.StartupPath, "*.bit", SearchOption.AllDirectories));

          // The shared public ModuleList array is sorted in place by ordinal full path. The
          // numbered log order and the returned list follow that path order.
          Array.Sort(ModuleList, (i1, i2) =>
          {
            return string.Compare(i1.GetFullName(), i2.GetFullName(), StringComparison.Ordinal);
          });
        }

        // Files are removed from a copy so the cached FileList keeps every file for later use.
        List<string> left_files = new List<string>(FileList);

        // Main Dll, Exe Module 버전 정보 설정
        int cnt = ModuleList.Length;
        for (int i = 0; i < cnt; i++)
        {
          ModuleItem module = ModuleList[i];
          if (module == null)
            continue;

          string fileName = module.FileName;
          string ver = module.GetVersionString();
          // A module with its own folder is shown with that folder's last name in front. For
          // example, a file under the drivers folder appears as "drivers/xacore.dll". Modules with
          // an empty path show the bare file name.
          if (!string.IsNullOrEmpty(module.FilePath))
            fileName = Path.GetFileName(module.FilePath) + "/" + fileName;
          _moduleVerInfo.Add(new ModuleVersionInfo(fileName, ver));

          string fullFileName = module.GetFullName();
          // Removing each listed module's full path, ignoring case, leaves only the files found on
          // disk that ModuleList does not name.
          left_files.RemoveAll(s => s.Equals(fullFileName, StringComparison.OrdinalIgnoreCase));

          if (logWrite)
          {
            // Entries are logged as position and total, for example "03/130".
            processLog.Info("{0:00}/{1:00} FileVersion: {2} {3}", i + 1, cnt, fileName, ver);
            operationLog.Info("{0:00}/{1:00} FileVersion: {2} {3}", i + 1, cnt, fileName, ver);
          }
        }

        // 목록에 없는 폴더 내 파일의 버전을 로그에 기록한다.
        cnt = left_files.Count;
        // Unlisted files are only logged. They are never added to the returned list.
        if (cnt > 0 && logWrite)
        {
          processLog.Info("Unregistered files:");
          operationLog.Info("Unregistered files:");

          for (int i = 0; i < cnt; i++)
          {
            // The startup path plus its separator is cut off to give a relative name. For example,
            // StartupPath C:\App and file C:\App\sub\x.dll give "sub\x.dll", which is then
            // combined back with the startup path to read its version.
            ModuleItem module = new ModuleItem(left_files[i].Substring(Application.StartupPath.Length + 1), Application.StartupPath);

            processLog.Info("{0:00}/{1:00} FileVersion: {2} {3}", i + 1, cnt, module.FileName, module.GetVersionString());
            operationLog.Info("{0:00}/{1:00} FileVersion: {2} {3}", i + 1, cnt, module.FileName, module.GetVersionString());
          }
        }

        return (_moduleVerInfo);
      }
      #endregion

      #region 장비 파일명 텍스트
      /// <summary>
      /// 장비의 파일명 키워드에 따른 텍스트 템플릿을 반환한다.
      /// </summary>
      /// <param name="type">키워드</param>
      /// <returns>텍스트 템플릿</returns>
      public static string GetClipNameTextTemplate(TextInputType type)
      {
        // Each date or time keyword maps to one or more ${...} placeholders. AllDate and AllTime
        // combine three each, Channel comes from configuration, and any other type gives an empty
        // string.
        switch (type)
        {
          case TextInputType.AllDate: return "${yyyy}${MM}${dd}";
          case TextInputType.Year: return "${yyyy}";
          case TextInputType.Month: return "${MM}";
          case TextInputType.Day: return "${dd}";
          case TextInputType.AllTime: return "${HH}${mm}${ss}";
          case TextInputType.Hour: return "${HH}";
          case TextInputType.Minute: return "${mm}";
          case TextInputType.Second: return "${ss}";
          case TextInputType.Channel: return Third.Config.General.RecordingChannelKeyword.Value; ;
        }
        return "";
      }
      #endregion

      #region Private Fields
      /// <summary>
      /// These folders are the lookup bases for ModuleList entries. Static initialisation order
      /// matters: they are declared before ModuleList, so they are set when its entries are built.
      /// </summary>
      private static readonly string SystemFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
      private static readonly string PluginPath = Path.Combine(Application.StartupPath, "PlugIn");
      private static readonly string MediaSdkPath = Path.Combine(Application.StartupPath, "15dd936825ad475ea34e35f3f54217a6");
      private static readonly string DriverPath = Path.Combine(Application.StartupPath, "drivers");
      private static readonly string AJAFirmwarePath = Path.Combine(Application.StartupPath, @"OEM\AJA\Firmware");

      /// <summary>
      /// Filled on the first module-version listing and reused afterwards.
      /// </summary>
      private static readonly List<string> FileList = new List<string>();

      /// <summary>
      /// An entry with an empty path resolves to the startup folder through GetFullName. The array
      /// is public and mutable, and the first listing sorts it in place.
      /// </summary>
      public static ModuleItem[] ModuleList =
      {
        new ModuleItem("csedvh.dll", SystemFolderPath),
        new ModuleItem("csehq2.dll", SystemFolderPath),
        new ModuleItem("csehqa.dll", SystemFolderPath),
        new ModuleItem("csellc.dll", SystemFolderPath),
        new ModuleItem("csem2vi01.dll", SystemFolderPath),
        new ModuleItem("cseuvec.dll", SystemFolderPath),
        new ModuleItem("mfxplugin64_hevcd_sw.dll", MediaSdkPath),
        new ModuleItem("ajacore.dll", DriverPath),
        new ModuleItem("xacore.dll", DriverPath),
        new ModuleItem("CtsExporters.tpi", PluginPath),
        new ModuleItem("CtsImporters.tpi", PluginPath),
        new ModuleItem("CtsMpegPlugIn.tpi", PluginPath),
        new ModuleItem("CtsMxfPlugIn.tpi", PluginPath),
        new ModuleItem("CtsP2PlugIn.tpi", PluginPath),
        new ModuleItem("CtsSourceBrowser.tpi", PluginPath),
        new ModuleItem("ThdGxfImporter.tpi", PluginPath),
        new ModuleItem("Cytaria.Mainte.ToolMain.exe", string.Empty),
        new ModuleItem("Cytaria.StartupManager.exe", string.Empty),
        new ModuleItem("mpsegenc_host.exe", string.Empty),
        new ModuleItem("QuickTimeHost.exe", string.Empty),
        new ModuleItem("T2.exe", string.Empty),
        new ModuleItem("AAFCOAPI.dll", string.Empty),
        new ModuleItem("AVCHDSDK.dll", string.Empty),
        new ModuleItem("avcu_enc.dll", string.Empty),
        new ModuleItem("cavchds.dll", string.Empty),
        new ModuleItem("CHal.dll", string.Empty),
        new ModuleItem("cilkrts20.dll", string.Empty),
        new ModuleItem("cmpgmux.dll", string.Empty),
        new ModuleItem("cmxfapi.dll", string.Empty),
        new ModuleItem("CrmSdk.dll", string.Empty),
        new ModuleItem("crxdec.dll", string.Empty),
        new ModuleItem("cseaac01.dll", string.Empty),
        new ModuleItem("cseac3d.dll", string.Empty),
        new ModuleItem("cseac3e.dll", string.Empty),
        new ModuleItem("cseavchd.dll", string.Empty),
        new ModuleItem("cseave.dll", string.Empty),
        new ModuleItem("csebdav.dll", string.Empty),
        new ModuleItem("csecv.dll", string.Empty),
        new ModuleItem("cseec3d.dll", string.Empty),
        new ModuleItem("cseec3e.dll", string.Empty),
        new ModuleItem("csej2k11.dll", string.Empty),
        new ModuleItem("csej2kwrap.dll", string.Empty),
        new ModuleItem("csemap.dll", string.Empty),
        new ModuleItem("csempeg3.dll", string.Empty),
        new ModuleItem("csemvd.dll", string.Empty),
        new ModuleItem("csemve.dll", string.Empty),
        new ModuleItem("cserast.dll", string.Empty),
        new ModuleItem("CtsCaptureEngine.dll", string.Empty),
        new ModuleItem("CtsCore.dll", string.Empty),
        new ModuleItem("CtsGui.dll", string.Empty),
        new ModuleItem("CtsLib120.dll", string.Empty),
        new ModuleItem("CTSPlugInManager.dll", string.Empty),
        new ModuleItem("CtsSerializer.dll", string.Empty),
        new ModuleItem("CtsTitleRender.dll", string.Empty),
        new ModuleItem("cudart64_75.dll", string.Empty),
        new ModuleItem("DNxHR.dll", string.Empty),
        new ModuleItem("libgvcodec.dll", string.Empty),
        new ModuleItem("libiomp5md.dll", string.Empty),
        new ModuleItem("libmfxsw64.dll", string.Empty),
        new ModuleItem("libmmd.dll", string.Empty),
        new ModuleItem("LibMonitor.dll", string.Empty),
        new ModuleItem("MkbApi.dll", string.Empty),
        new ModuleItem("mpsegenc.dll", string.Empty),
        new ModuleItem("mpskinfo.dll", string.Empty),
        new ModuleItem("mpstcore.dll", string.Empty),
        new ModuleItem("msvcp120.dll", string.Empty),
        new ModuleItem("msvcr120.dll", string.Empty),
        new ModuleItem("OpenColorIO.dll", string.Empty),
        new ModuleItem("opencv_world246.dll", string.Empty),
        new ModuleItem("OpenImageIO.dll", string.Empty),
        new ModuleItem("PixPrimitive.dll", string.Empty),
        new ModuleItem("svml_dispmd.dll", string.Empty),
        new ModuleItem("vraw_filter.dll", string.Empty),
        new ModuleItem("DevConLib.dll", string.Empty),
        new ModuleItem("Cytaria.Config.dll", string.Empty),
        new ModuleItem("Cytaria.Contents.Common.dll", string.Empty),
        new ModuleItem("Cytaria.Contents.dll", string.Empty),
        new ModuleItem("Cytaria.FrontPanel.dll", string.Empty),
        new ModuleItem("Cytaria.Ftp.dll", string.Empty),
        new ModuleItem("Cytaria.Log.Util.dll", string.Empty),
        new ModuleItem("Cytaria.Log.dll", string.Empty),
        new ModuleItem("Cytaria.Mainte.Utils.dll", string.Empty),
        new ModuleItem("Cytaria.NetshUtil.dll", string.Empty),
        new ModuleItem("Cytaria.Resource.dll", string.Empty),
        new ModuleItem("Cytaria.UI.FrontPanel.dll", string.Empty),
        new ModuleItem("Cytaria.UI.Graphics.FrontPanel.dll", string.Empty),
        new ModuleItem("Cytaria.UI.Graphics.Workstation.dll", string.Empty),
        new ModuleItem("Cytaria.UI.Graphics.dll", string.Empty),
        new ModuleItem("Cytaria.UI.Remote.dll", string.Empty),
        new ModuleItem("Cytaria.UI.ShareFolder.dll", string.Empty),
        new ModuleItem("Cytaria.UI.dll", string.Empty),
        new ModuleItem("Cytaria.WatchFolder.dll", string.Empty),
        new ModuleItem("FtpSrvLib.dll", string.Empty),
        new ModuleItem("Ionic.Zip.dll", string.Empty),
        new ModuleItem("ObmeZo.dll", string.Empty),
        new ModuleItem("ThdCaptureEngine.dll", string.Empty),
        new ModuleItem("ThdDeviceManager.dll", string.Empty),
        new ModuleItem("ThdDeviceManagerTest.dll", string.Empty),
        new ModuleItem("ThdEdiusDeviceLoader.dll", string.Empty),
        new ModuleItem("ThdExporterDeviceLoader.dll", string.Empty),
        new ModuleItem("ThdKotronDeviceLoader.dll", string.Empty),
        new ModuleItem("ThdMediaManager.dll", string.Empty),
        new ModuleItem("ThdRecordCore.dll", string.Empty),
        new ModuleItem("ThdRenderEngine.dll", string.Empty),
        new ModuleItem("Third.Common.Application.dll", string.Empty),
        new ModuleItem("Third.Common.dll", string.Empty),
        new ModuleItem("Third.Core.DeviceManager.dll", string.Empty),
        new ModuleItem("Third.Core.Engine.Recorder.dll", string.Empty),
        new ModuleItem("Third.Core.Engine.dll", string.Empty),
        new ModuleItem("Third.Core.Media.dll", string.Empty),
        new ModuleItem("Third.Util.dll", string.Empty),
        new ModuleItem("Briteto.License.dll", string.Empty),
        new ModuleItem("Briteto.MediaManager.dll", string.Empty),
        new ModuleItem("Third.Common.Application.Public.dll", string.Empty),
        new ModuleItem("System.ValueTuple.dll", string.Empty),
        new ModuleItem("CtsCoreEng.dll", string.Empty),
        new ModuleItem("ajaFwUpdater.exe", AJAFirmwarePath),
        new ModuleItem("ntv2firmwareinstaller.exe", AJAFirmwarePath),
        new ModuleItem("corvid_88_2019-11-05_special.bit", AJAFirmwarePath),
        new ModuleItem("corvid_88_5-30-17.bit", AJAFirmwarePath),
        new ModuleItem("crv44_4-17-18.bit", AJAFirmwarePath),
        new ModuleItem("corvid_44_2019-10-15.bit", AJAFirmwarePath),
        new ModuleItem("c44_12g_8k_tprom_2021-08-27.bit", AJAFirmwarePath),
        new ModuleItem("Third.Service.SmartSensor.exe", string.Empty),
        new ModuleItem("Microsoft.Diagnostics.FastSerialization.dll", string.Empty),
        new ModuleItem("Microsoft.Diagnostics.Tracing.TraceEvent.dll", string.Empty),
        new ModuleItem("OSExtensions.dll", string.Empty),
        new ModuleItem("ThdWatchdogTimerHelper.dll", string.Empty),
        new ModuleItem("ThdGenericMediaIo.dll", string.Empty),
        new ModuleItem("Processing.NDI.Lib.Advanced.x64.dll", string.Empty),
      };

      /// <summary>
      /// The cache built by GetModuleVersionInfoLists. Because it is static, one list is shared by
      /// all callers.
      /// </summary>
      private static List<ModuleVersionInfo> _moduleVerInfo = new List<ModuleVersionInfo>();
      #endregion

      #region AfxUtil 확장 클래스 - ModuleItem
      /// <summary>
      /// 모듈의 정보를 열거하는 합성자료이다.
      /// </summary>
      public partial class ModuleItem
      {
        /// <summary>
        /// 파일명
        /// </summary>
        public string FileName;
        /// <summary>
        /// 파일경로
        /// </summary>
        public string FilePath;

        /// <summary>
        /// 모듈 합성자료를 생성한다.
        /// </summary>
        /// <param name="fileName">파일명</param>
        /// <param name="filePath">파일경로</param>
        public ModuleItem(string fileName, string filePath)
        {
          this.FileName = fileName;
          FilePath = filePath;
        }

        public string GetFullName()
        {
          // An empty FilePath means the module sits directly in the startup folder. Any other path
          // is combined with the file name as given.
          return Path.Combine(FilePath == "" ? Application.StartupPath : FilePath, FileName);
        }
      }
      #endregion
    }
  }
}
