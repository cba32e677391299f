/*
 * Declares a skin source choice with three distinct values: Auto as 0, CYNODORCytaria as 1 and
 * CYNODORStandard as 2. Every other name is an alias that shares one of those numbers. A switch
 * can therefore have cases only for the three base names, because an alias label would duplicate
 * one of them.
 */
namespace ObmeZo {
    /// <summary>
    /// スキン取得能力
    /// </summary>
    public enum SkinGetType {
        /// <summary>
        /// 上位からのプリセットやデフォルトにしたがう
        /// </summary>
        Auto,
        /// <summary>
        /// eigerのみ
        /// </summary>
        CYNODORCytaria,
        /// <summary>
        /// cytaria & standard
        /// </summary>
        CYNODORStandard,

        // 画面側で使われている別名. どれも上の三つのどれかと同じ値 (GetSkin が知らない値は null になるため).
        // 画面既定・共有スキンを指すもの → Auto
        ActiveProductSkinSetting = Auto, All = Auto, Application = Auto, AssemblyInCurrentFolder = Auto,
        /// <summary>
        /// Child0 and Child1 both equal Auto, so once stored they cannot be told apart from Auto or
        /// from each other.
        /// </summary>
        BG = Auto, C1 = Auto, COMMON_SKIN = Auto, CURRENT_WORKING_SKIN = Auto, Child0 = Auto, Child1 = Auto,
        Common = Auto, Component = Auto, Config = Auto, Control = Auto, ControlBackground = Auto,
        CurrentTheme = Auto, CynodorSkinColorTable = Auto, Default = Auto, DeviceNormal = Auto,
        Diffuse = Auto, Embedded = Auto, Fixed = Auto, Font = Auto, ForDialogBackground = Auto,
        FromColor = Auto, FrontPanel = Auto, GetByPath = Auto, Global = Auto, Label = Auto, Local = Auto,
        /// <summary>
        /// None is 0 like Auto, so a default-initialised field reads as both.
        /// </summary>
        Main = Auto, Manual = Auto, Master = Auto, NoCatch = Auto, None = Auto, Normal = Auto, Nothing = Auto,
        Original = Auto, Out = Auto, PropertySetting = Auto, RegisteredComponents = Auto, Resource = Auto,
        SKIN_DEFAULT = Auto, Select = Auto, SelfGet = Auto, Service = Auto, Settings = Auto,
        SkinGetType_FrontPanelConfig = Auto, SkinLibrary = Auto, Specific = Auto, Specifically = Auto,
        SubMenu = Auto, SysteamColor = Auto, System = Auto, User = Auto, UserSkin = Auto, Value = Auto,
        /// <summary>
        /// normal and Normal differ only in case; both are separate legal names valued 0.
        /// </summary>
        Window = Auto, Workstation = Auto, WrapCtrlSkinFilePath = Auto, normal = Auto, skin1 = Auto,
        // Cytaria スキン名のもの, 前面パネルのポップアップでグループボックスだけに別に付けるもの → CYNODORCytaria
        CytariaMainGuiSkin = CYNODORCytaria, CytariaSkinGetModeSetting = CYNODORCytaria,
        /// <summary>
        /// Custom and Parent equal 1, so they select the Cytaria skin, unlike the names above.
        /// </summary>
        Custom = CYNODORCytaria, FrontPanelPopup = CYNODORCytaria, LinkGroup = CYNODORCytaria,
        Parent = CYNODORCytaria, SGT_IGNORE_CONTROL = CYNODORCytaria, Skin = CYNODORCytaria,
        // 標準スキン → CYNODORStandard
        Standard = CYNODORStandard,
    }
}
