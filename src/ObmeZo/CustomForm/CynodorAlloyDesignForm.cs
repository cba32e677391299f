/*
 * Builds a skinned window frame and ties the form's background color to a skin. The constructor
 * first builds a FormStyle from embedded bitmaps for the border and the close, maximize, minimize
 * and restore buttons. It then fetches a skin for the current skin-get mode and applies its color
 * table. Colors flow from CynodorCtrlManage.GetSkin into _colorTable and then to BackColor through
 * UpdateCtrlColor. Setting SkinGetMode repeats that path and repaints. The constructor also
 * replaces the static ToolStripManager.Renderer, which affects every tool strip in the process
 * that uses manager rendering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo.CustomForm.CynodorForm;
using static ObmeZo.CynodorMacros;
using ObmeZo.Formdesigner;
using static ObmeZo.CynodorInternalMacros;
using ObmeZo.AppCommon;
using ObmeZo;
using ObmeZo.CustomForm;

namespace ObmeZo.CustomForm
{
    public class CynodorAlloyDesignForm : CustomBorderForm
    {
        CynodorCtrlColorTable _colorTable;

        /// <summary>
        /// Never initialized, so it starts at the enum's default (zero) value until SkinGetMode is
        /// set.
        /// </summary>
        SkinGetType m_skinGetType;

        public CynodorAlloyDesignForm()
        {
            // CreateFormStyle also switches on NonClientAreaDoubleBuffering for this form, not
            // only the returned style.
            this.FormStyle = CreateFormStyle();

            // Uses the default mode, because no mode has been assigned yet during construction.
            ImageItemInfo item  = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(item.colorTable);

            // The renderer is a static setting, so each new instance of this form installs a fresh
            // renderer again.
            ToolStripManager.Renderer = new CynodorCustomRenderer(new CynodorCustomProfessionalRenderer());
        }

        /// <summary>
        /// Stores the table and pushes its colors right away; unlike the SkinGetMode setter, it
        /// makes no explicit Invalidate call.
        /// </summary>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;
            UpdateCtrlColor();
        }
        protected void UpdateCtrlColor()
        {
            // FormBackColor is the only entry of the color table read here.
            this.BackColor = _colorTable.FormBackColor;
        }

        /// <summary>
        /// 设置皮肤获取方式
        /// 1. 获取系统设置的颜色
        ///     使用 CynodorCtrlManage.GetSkin(SkinGetType.SysteamColor);
        /// 2. 指定获取系统皮肤
        ///     使用 CynodorCtrlManage.GetSkin(SkinGetType.System);
        /// </summary>
        public SkinGetType SkinGetMode 
        {
            set
            {
                // Assigning the mode already held does nothing. For example, setting the default
                // mode right after construction does not refetch the skin; call ChangeColorTable
                // to force new colors.
                if (this.m_skinGetType != value)
                {
                    this.m_skinGetType = value;
                    ChangeColorTable(CynodorCtrlManage.GetSkin(value).colorTable);
                    Invalidate();
                }
            }
            get
            {
                return m_skinGetType;
            }
        }
        
        #region 自绘边框 MarshalByRefObject

        #region 重载基类函数
        /// <summary>
        /// 改变大小调整边框
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Only delegates; any border relayout on resize comes from the base class.
            base.OnResize(e);
        }
        #endregion

        #endregion

        #region 创建 FormStyle
        private FormStyle CreateFormStyle()
        {
            FormStyle formStyle = new FormStyle();
            // 设置边框的相关信息
            {
                formStyle.NormalState.Image = Properties.Resources.CynodorStandard_FormBorder;
                formStyle.NormalState.SizeMode = ImageSizeMode.Stretched;
                // Keeps the left 3, top 29, right 2 and bottom 3 pixels of the border image
                // unscaled while the middle stretches. These match ClientAreaPadding below.
                formStyle.NormalState.StretchMargins = new Padding(3, 29, 2, 3);
            }
            // 设置关闭按钮的相关信息
            {
                // Button size comes from the normal-state bitmap, so the other state images are
                // expected to have the same size.
                formStyle.CloseButton.Size = Properties.Resources.CynodorStandard_FormClose.Size;
                // The close button gets a right margin of 5, where the other buttons use 1.
                formStyle.CloseButton.Margin = new Padding(1, 5, 5, 0);

                formStyle.CloseButton.NormalState.Image = Properties.Resources.CynodorStandard_FormClose;
                formStyle.CloseButton.DisabledState.Image = Properties.Resources.CynodorStandard_FormCloseDisabled;
                formStyle.CloseButton.ActiveState.Image = Properties.Resources.CynodorStandard_FormClosePressed;
                formStyle.CloseButton.HoverState.Image = Properties.Resources.CynodorStandard_FormCloseHot;
            }
            // 设置最大化按钮的相关信息
            {
                formStyle.MaximizeButton.Size = Properties.Resources.CynodorStandard_FormMaximize.Size;
                formStyle.MaximizeButton.Margin = new Padding(1, 5, 1, 0);

                formStyle.MaximizeButton.NormalState.Image = Properties.Resources.CynodorStandard_FormMaximize;
                formStyle.MaximizeButton.DisabledState.Image = Properties.Resources.CynodorStandard_FormMaximizeDisabled;
                formStyle.MaximizeButton.ActiveState.Image = Properties.Resources.CynodorStandard_FormMaximizePressed;
                formStyle.MaximizeButton.HoverState.Image = Properties.Resources.CynodorStandard_FormMaximizeHot;
            }
            // 设置最小化按钮的相关信息
            {
                formStyle.MinimizeButton.Size = Properties.Resources.CynodorStandard_FormMinimize.Size;
                formStyle.MinimizeButton.Margin = new Padding(1, 5, 1, 0);

                formStyle.MinimizeButton.NormalState.Image = Properties.Resources.CynodorStandard_FormMinimize;
                formStyle.MinimizeButton.DisabledState.Image = Properties.Resources.CynodorStandard_FormMinimizeDisabled;
                formStyle.MinimizeButton.ActiveState.Image = Properties.Resources.CynodorStandard_FormMinimizePressed;
                formStyle.MinimizeButton.HoverState.Image = Properties.Resources.CynodorStandard_FormMinimizeHot;
            }
            // 设置还原按钮的相关信息
            {
                formStyle.RestoreButton.Size = Properties.Resources.CynodorStandard_FormRestore.Size;
                formStyle.RestoreButton.Margin = new Padding(1, 5, 1, 0);

                formStyle.RestoreButton.NormalState.Image = Properties.Resources.CynodorStandard_FormRestore;
                formStyle.RestoreButton.DisabledState.Image = Properties.Resources.CynodorStandard_FormRestoreDisabled;
                formStyle.RestoreButton.ActiveState.Image = Properties.Resources.CynodorStandard_FormRestorePressed;
                formStyle.RestoreButton.HoverState.Image = Properties.Resources.CynodorStandard_FormRestoreHot;
            }

            // 设置 边框信息
            formStyle.TitleColor = Color.White;
            formStyle.TitleShadowColor = Color.DimGray;
            formStyle.TitleFont = new Font("Tahoma", 8.25f, FontStyle.Bold);

            // Same values as StretchMargins, so the client area begins inside the 29-pixel title
            // band and the thin edges of the border image.
            formStyle.ClientAreaPadding = new Padding(3, 29, 2, 3);
            formStyle.IconPadding = new Padding(3, 6, 0, 0);

            NonClientAreaDoubleBuffering = true;

            return formStyle;
        }
        #endregion
    }
}
