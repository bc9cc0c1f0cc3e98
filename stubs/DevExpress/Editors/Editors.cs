// Stand-in for DevExpress.XtraEditors of the DevExpress WinForms suite: forms, containers, buttons, labels and
// the value editors (text, button, combo, look-up, date, spin, memo, check, radio, picture, progress), each a
// System.Windows.Forms control that holds, shows and validates its EditValue and raises its events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum DropDownArrowStyle { Default, Hide, Show, SplitButton }
    public enum BaseButtonPaintStyle { Default, Light }
    public enum LineOrientation { Default, Horizontal, Vertical }

    internal static class ControlColors
    {
        // Sets a back colour; a control that can't be transparent keeps its own.
        internal static void SetBack(Control c, Color color) { try { c.BackColor = color; } catch (ArgumentException) { } }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }
    public class SimpleButtonImageOptions : ImageOptions { }
    public class LabelControlImageOptions : ImageOptions { public ContentAlignment Alignment { get; set; } }
    public class FormIconOptions { public Icon Icon { get; set; } public Image Image { get; set; } public object SvgImage { get; set; } public bool ShowIcon { get; set; } = true; }

    // Common base of the suite's controls: appearance, look and feel, tool tips and DXMouseEventArgs mouse events.
    public class BaseControl : Control, ISupportLookAndFeel
    {
        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Appearance.Changed += (s, e) => OnAppearanceChanged(); }
        public virtual AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        SuperToolTip superTip;
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ShowTip(); } }
        string toolTip;
        public string ToolTip { get => toolTip; set { toolTip = value; ShowTip(); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.AddClientControl(this); ShowTip(); } }
        // Puts the tip text on this control and the controls inside it.
        void ShowTip()
        {
            var text = superTip?.ToString() ?? toolTip;
            if (string.IsNullOrEmpty(text)) return;
            var c = toolTipController ?? ToolTipController.DefaultController;
            c.SetToolTip(this, text);
            foreach (Control child in Controls) c.SetToolTip(child, text);
        }
        BorderStyles borderStyle;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnAppearanceChanged(); } }
        protected virtual void OnAppearanceChanged() { Appearance.ApplyTo(this); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseWheel(MouseEventArgs e) => base.OnMouseWheel(DXMouseEventArgs.GetMouseArgs(e));
        public virtual Size CalcBestSize() => GetPreferredSize(Size.Empty);
    }
    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }

    public class XtraForm : Form, ISupportLookAndFeel
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        /// <summary>
        /// FormBorderEffect is only stored, so no shadow or glow is drawn around the form here. The
        /// suite's XtraForm draws one.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool IsLoading => !IsHandleCreated;
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // a form shown without an owner is centred over the window it opened from, as on Windows (Mono leaves it at the screen's top left)
            if (StartPosition != FormStartPosition.CenterParent || Owner != null || !TopLevel || IsMdiChild) return;
            Form over = ActiveForm != null && ActiveForm != this && ActiveForm.Visible ? ActiveForm : null;
            if (over == null) foreach (Form f in Application.OpenForms) if (f != this && f.Visible) over = f;   // else the last one opened
            if (over != null) Location = new Point(over.Left + (over.Width - Width) / 2, over.Top + (over.Height - Height) / 2);
        }
    }

    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
    }


    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText is only stored and never read. Every Show overload passes the text
        /// unchanged to the platform MessageBox, so any tags appear as typed. The suite's message
        /// box can format HTML text instead.
        /// </summary>
        public static DefaultBoolean AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The allowHtmlText argument is dropped here, and the call goes on as the overload without
        /// it. The suite would render the text's HTML tags.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) => Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The look-and-feel argument is ignored in this stub, and a plain platform message box
        /// opens. The suite skins its message box with the look and feel it is given.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) => Show(text);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) => Show(text, caption);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(XtraMessageBoxArgs args) => args.Owner != null ? Show(args.Owner, args.Text, args.Caption, args.ButtonsToMessageBoxButtons(), args.Icon) : Show(args.Text, args.Caption, args.ButtonsToMessageBoxButtons(), args.Icon);
    }
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public MessageBoxIcon Icon { get; set; }
        /// <summary>
        /// The suite's message box shows exactly the buttons listed. This stub can only pick one of
        /// the platform's fixed sets. For example, {Abort, Retry, Ignore} shows Retry and Cancel,
        /// {Yes, Cancel} shows Yes, No and Cancel, and a list holding only No shows a single OK.
        /// </summary>
        internal MessageBoxButtons ButtonsToMessageBoxButtons()
        {
            var b = new HashSet<DialogResult>(Buttons ?? new DialogResult[0]);
            if (b.Contains(DialogResult.Yes) && b.Contains(DialogResult.Cancel)) return MessageBoxButtons.YesNoCancel;
            if (b.Contains(DialogResult.Yes)) return MessageBoxButtons.YesNo;
            if (b.Contains(DialogResult.Retry)) return MessageBoxButtons.RetryCancel;
            if (b.Contains(DialogResult.Cancel)) return MessageBoxButtons.OKCancel;
            return MessageBoxButtons.OK;
        }
    }

    public class SimpleButton : Button, ISupportLookAndFeel
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get => base.Image; set { base.Image = value; ImageOptions.Image = value; } }
        ImageLocation imageLocation;
        public ImageLocation ImageLocation { get => imageLocation; set { imageLocation = value; ImageOptions.Location = value; ApplyImageLocation(); } }
        public BorderStyles ButtonStyle { get; set; }
        public BaseButtonPaintStyle PaintStyle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        /// <summary>
        /// AllowHtmlDraw is only stored, and the caption is always drawn as plain text, tags
        /// included. The suite formats HTML tags in the caption when this is on.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// SuperTip, ToolTip and ToolTipController are only stored on this button and never shown.
        /// The suite's SimpleButton shows them on hover; here only BaseControl's setters put a tip
        /// on a control.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public Size CalcBestSize() => GetPreferredSize(Size.Empty);
        void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) { UseVisualStyleBackColor = false; ControlColors.SetBack(this, Appearance.BackColor); }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
        }
        void ApplyImageLocation()
        {
            switch (imageLocation)
            {
                case ImageLocation.MiddleLeft: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
            }
        }
        protected override void OnCreateControl()
        {
            // Only ImageOptions.Image ever reaches the button. An SvgImage, or an
            // Images/ImageIndex pair set through ImageOptions, is never drawn here, whereas the
            // suite shows them.
            if (base.Image == null && ImageOptions.Image != null) base.Image = ImageOptions.Image;
            if (imageLocation == ImageLocation.Default && ImageOptions.Location != ImageLocation.Default) ImageLocation = ImageOptions.Location;
            else if (imageLocation == ImageLocation.Default && base.Image != null && !string.IsNullOrEmpty(Text)) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            base.OnCreateControl();
        }
        protected override void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(DXMouseEventArgs.GetMouseArgs(e));
    }

    // A button with a drop-down menu or popup control beside its caption.
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is DevExpress.Utils.Menu.DXPopupMenu dx) dx.ShowPopup(this, new Point(0, Height));
            else if (DropDownControl is ContextMenuStrip cms) cms.Show(this, new Point(0, Height));
            else if (DropDownControl is DevExpress.XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(new Point(0, Height)));
        }
        protected override void OnClick(EventArgs e)
        {
            if (ActAsDropDown || DropDownArrowStyle == DropDownArrowStyle.Show && PointToClient(MousePosition).X > Width - 16) { ArrowButtonClick?.Invoke(this, EventArgs.Empty); ShowDropDown(); return; }
            base.OnClick(e);
        }
    }

    public class LabelControl : Label, ISupportLookAndFeel
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;   // the suite's labels draw their text only
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        public LineOrientation LineOrientation { get; set; }
        public LabelLineStyle LineStyle { get; set; }
        /// <summary>
        /// AllowHtmlString only decides whether OnClick looks for a link. The text is always shown
        /// raw, tags included, whereas the suite renders the HTML formatting.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// These tip properties are only stored and never shown on this label. The suite's
        /// LabelControl shows them on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor || !Appearance.BackColor.IsEmpty) { if (!Appearance.BackColor.IsEmpty) ControlColors.SetBack(this, Appearance.BackColor); }
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Image != null) Image = Appearance.Image;
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.TextOptions.VAlignment == VertAlignment.Default && autoSizeMode != LabelAutoSizeMode.Default)
                TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.TopRight : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
            FitHeight();
        }
        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h > 0 && h != Height) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        // Fonts under Mono run wider than the designer's (and forms scale with them), so an auto-sized label can grow over
        // the edit beside it, or a transparent tile bar over it: it goes behind any input that it overlaps, so that it never
        // covers one, and in front of a transparent tile bar, which hid its text.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!AutoSize || Dock != DockStyle.None || Parent == null) return;
            var siblings = Parent.Controls;
            int mine = siblings.GetChildIndex(this), behind = mine, front = mine;
            foreach (Control c in siblings)
                if (c != this && c.Visible && (c is BaseEdit || c is ButtonBase || c is TextBoxBase || c is ListControl) && c.Bounds.IntersectsWith(Bounds))
                    behind = Math.Max(behind, siblings.GetChildIndex(c));
                else if (c != this && c.Visible && c is TileControl && c.BackColor == Color.Transparent && c.Bounds.IntersectsWith(Bounds))
                    front = Math.Min(front, siblings.GetChildIndex(c));
            if (behind > mine) siblings.SetChildIndex(this, behind);
            else if (front < mine) siblings.SetChildIndex(this, front);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click anywhere on the label raises HyperlinkClick with the first link in the
            // text. The suite raises it only for a click on the link itself. The link is the text
            // between "<href" and the next ">", trimmed of spaces, '=' and quotes:
            // "<href=page1>Go</href>" gives "page1".
            if (AllowHtmlString && HyperlinkClick != null && Text != null && Text.Contains("<href"))
            {
                int a = Text.IndexOf("<href", StringComparison.OrdinalIgnoreCase), b = Text.IndexOf('>', a);
                var link = b > a ? Text.Substring(a + 5, b - a - 5).Trim(' ', '=', '"') : "";
                HyperlinkClick(this, new HyperlinkClickEventArgs { Link = link, Text = Text, MouseArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            }
        }
        protected override void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(DXMouseEventArgs.GetMouseArgs(e));
    }
    public enum LabelLineStyle { Default, Solid, Dash, Dot, DashDot }

    public class PanelControl : Panel, ISupportLookAndFeel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => OnAppearanceChanged(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ISupportLookAndFeel.IgnoreChildren => false;
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Image ContentImage { get; set; }
        public bool AllowTouchScroll { get; set; }
        public SuperToolTip SuperTip { get; set; }
        protected void SetFrame(System.Windows.Forms.BorderStyle b) => base.BorderStyle = b;
        public virtual void BeginInit() { }
        public virtual void EndInit() { if (BorderStyle == BorderStyles.Default && base.BorderStyle == System.Windows.Forms.BorderStyle.None) base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        protected virtual void OnAppearanceChanged() { Appearance.ApplyTo(this); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The content image is drawn once at the top-left corner at its own size. The suite's
            // panel places it by its ContentImageAlignment.
            if (ContentImage != null) e.Graphics.DrawImage(ContentImage, 0, 0);
        }
        protected override void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(DXMouseEventArgs.GetMouseArgs(e));
    }

    // A panel with a caption bar along its top.
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 21;
        public GroupControl() { SetFrame(System.Windows.Forms.BorderStyle.FixedSingle); AppearanceCaption.Changed += (s, e) => Invalidate(); ResizeRedraw = true; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        bool showCaption = true;
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public Image CaptionImage { get => CaptionImageOptions.Image; set => CaptionImageOptions.Image = value; }
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; if (showCaption) { r.Y += CaptionHeight; r.Height -= CaptionHeight; } return r; }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            var back = AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            var x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, x, 2, 16, 16); x += 20; }
            var fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            var font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(x, 0, r.Width - x, r.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }


    // ---------------------------------------------------------------- value editors

    // Base of the value editors: holds EditValue and Properties; events live on Properties, as the grid shares them.
    public class BaseEdit : BaseControl
    {
        object editValue;
        ErrorProvider errorProvider;
        string errorText = "";
        readonly RepositoryItem properties;
        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            // The edit's inner control takes the tab stops: the edit itself is skipped, else Shift+Tab out of the
            // inner control would land on the edit and come straight back.
            base.TabStop = false;
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.Appearance.Changed += (s, e) => OnPropertiesChanged();
            properties.AppearanceDisabled.Changed += (s, e) => OnPropertiesChanged();
            properties.AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;
        public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool InplaceType { get; set; }
        public bool IsLoading => properties.IsLoading;
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event EventHandler PropertiesChanged { add => properties.PropertiesChanged += value; remove => properties.PropertiesChanged -= value; }
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        // Sets the value: EditValueChanging may cancel or change it; then the display follows and EditValueChanged is raised.
        protected internal bool SetEditValue(object value, bool updateDisplay)
        {
            if (value is DBNull) value = null;
            if (ValuesEqual(value, editValue)) { if (updateDisplay) RefreshDisplay(); return false; }
            var a = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, a);
            if (a.Cancel) { RefreshDisplay(); return false; }
            OldEditValue = editValue;
            editValue = a.NewValue is DBNull ? null : a.NewValue;
            if (updateDisplay) RefreshDisplay();
            if (!properties.IsLoading) { IsModified = true; Modified?.Invoke(this, EventArgs.Empty); }
            OnEditValueChanged();
            return true;
        }
        static bool ValuesEqual(object a, object b) => a == null ? b == null : b != null && a.GetType() == b.GetType() && a.Equals(b);
        protected virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this); base.OnTextChanged(EventArgs.Empty); }
        protected virtual void RefreshDisplay() => Invalidate();
        protected internal virtual void OnPropertiesChanged() { ApplyAppearance(); RefreshDisplay(); }
        protected virtual void ApplyAppearance() { }
        protected override void OnAppearanceChanged() { base.OnAppearanceChanged(); if (properties != null) ApplyAppearance(); }
        protected AppearanceObject ActiveAppearance => !Enabled && properties.AppearanceDisabled.Options.UseBackColor | properties.AppearanceDisabled.Options.UseForeColor ? properties.AppearanceDisabled
            : properties.ReadOnly && (properties.AppearanceReadOnly.Options.UseBackColor | properties.AppearanceReadOnly.Options.UseForeColor) ? properties.AppearanceReadOnly : properties.Appearance;
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }

        public override string Text { get => properties.GetDisplayText(properties.RaiseFormatEditValue(this, EditValue)); set => EditValue = value; }
        public virtual void Reset() => EditValue = null;
        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        /// <summary>
        /// This does nothing in this stub. The suite's editors complete any pending initialization
        /// here.
        /// </summary>
        public void ForceInitialize() { }
        public void RefreshEditValue() => RefreshDisplay();
        public bool DoValidate() => DoValidate(PopupCloseMode.Normal);
        public virtual bool DoValidate(PopupCloseMode mode)
        {
            var a = new CancelEventArgs();
            OnValidating(a);
            if (!a.Cancel) OnValidated(EventArgs.Empty);
            return !a.Cancel;
        }
        protected virtual bool IsValueValid() => true;
        protected override void OnValidating(CancelEventArgs e)
        {
            CommitText();
            if (!IsValueValid()) { e.Cancel = true; if (string.IsNullOrEmpty(errorText)) ErrorText = "Invalid Value"; }
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
            if (e.Cancel)
            {
                var args = new InvalidValueExceptionEventArgs(string.IsNullOrEmpty(errorText) ? "Invalid Value" : errorText, null, EditValue);
                InvalidValue?.Invoke(this, args);
                if (args.ExceptionMode == ExceptionMode.DisplayError) ErrorText = args.ErrorText;
                else if (args.ExceptionMode == ExceptionMode.Ignore || args.ExceptionMode == ExceptionMode.NoAction) e.Cancel = args.ExceptionMode == ExceptionMode.NoAction;
            }
            else if (errorText.Length > 0 && ErrorIconFromValidation) ErrorText = "";
        }
        bool ErrorIconFromValidation = true;
        // Takes typed text into EditValue (editors with a text box override this).
        protected internal virtual void CommitText() { }
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? "";
                if (errorProvider == null && errorText.Length == 0) return;
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, errorText);
            }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); var inner = InnerControl; if (inner != null && inner.CanFocus && !inner.Focused) inner.Focus(); }
        protected virtual Control InnerControl => null;
        bool tabStop = true;
        public new bool TabStop { get => tabStop; set { tabStop = value; foreach (Control c in Controls) if (!(c is Button)) c.TabStop = value; } }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (!tabStop && !(e.Control is Button)) e.Control.TabStop = false; }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && !e.Alt) { Parent?.SelectNextControl(this, !e.Shift, true, true, true); e.Handled = true; e.SuppressKeyPress = true; }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (!e.Handled) properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { var a = DXMouseEventArgs.GetMouseArgs(e); base.OnMouseDown(a); properties.RaiseMouseDown(this, a); }
        protected override void OnMouseUp(MouseEventArgs e) { var a = DXMouseEventArgs.GetMouseArgs(e); base.OnMouseUp(a); properties.RaiseMouseUp(this, a); }
        // Passes the inner control's input events on as this edit's own.
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
            inner.MouseWheel += (s, e) => OnMouseWheel(Translate(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.GotFocus += (s, e) => base.OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }
        MouseEventArgs Translate(Control inner, MouseEventArgs e) => new DXMouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        public static void SetEditValue(BaseEdit edit, object value) => edit.EditValue = value;
    }

    // A one-line text box: EditValue follows the typed text (parsed by the mask), the text shows the formatted value.
    public class TextEdit : BaseEdit
    {
        protected internal readonly TextBox box;
        bool updating, typed;
        Timer bufferTimer;
        public TextEdit()
        {
            box = CreateTextBox();
            Controls.Add(box);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.GotFocus += (s, e) => { if (FormatEditText()) box.SelectAll(); };
            box.LostFocus += (s, e) => { CommitText(); RefreshDisplay(); };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !box.Multiline) CommitText(); };
            Forward(box);
            Size = new Size(100, 20);
            BackColor = SystemColors.Window;
        }
        protected virtual TextBox CreateTextBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, AutoSize = false };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control InnerControl => box;
        public override string Text { get => box.Text; set { if (value == box.Text && EditValue != null) return; SetEditValue(ParseText(value), true); } }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public bool CanUndo => box.CanUndo;
        public void Undo() => box.Undo();
        public void Copy() => box.Copy();
        public void Cut() => box.Cut();
        public void Paste() => box.Paste();
        public void Select(int start, int length) => box.Select(start, length);
        public void ScrollToCaret() => box.ScrollToCaret();
        public override void SelectAll() => box.SelectAll();
        public override void DeselectAll() => box.DeselectAll();
        public new bool Focus() { return base.Focus() | box.Focus(); }
        // Turns typed text into an edit value as the mask says.
        protected virtual object ParseText(string text)
        {
            object v = text;
            var mask = Properties.Mask;
            if (mask.MaskType == MaskType.Numeric)
            {
                var t = (text ?? "").Trim();
                if (t.Length == 0) v = null;
                else if (MaskProperties.TryParseNumber(t, out var d))
                {
                    v = d;
                    var cur = EditValue;
                    if (cur != null && !(cur is string) && cur is IConvertible) { try { v = Convert.ChangeType(d, cur.GetType(), CultureInfo.CurrentCulture); } catch (Exception) { } }
                }
            }
            else if (mask.MaskType == MaskType.DateTime || mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                var t = (text ?? "").Trim();
                if (t.Length == 0) v = null;
                else if (DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) v = d;
            }
            return Properties.RaiseParseEditValue(this, v);
        }
        void OnBoxTextChanged()
        {
            if (updating) return;
            typed = true;
            if (Properties.EditValueChangedFiringMode != EditValueChangedFiringMode.Buffered || !box.Focused) CommitText();
            else
            {
                // Buffered: the value follows the text once typing pauses.
                if (bufferTimer == null) { bufferTimer = new Timer(); bufferTimer.Tick += (s, e) => { bufferTimer.Stop(); CommitText(); }; }
                bufferTimer.Stop();
                bufferTimer.Interval = Properties.EditValueChangedDelay > 0 ? Properties.EditValueChangedDelay : 300;
                bufferTimer.Start();
            }
            base.OnTextChanged(EventArgs.Empty);
        }
        protected internal override void CommitText()
        {
            if (!typed) return;
            typed = false;
            var v = ParseText(box.Text);
            if (!Equals(v, EditValue)) SetEditValue(v, false);
        }
        protected override void OnEditValueChanged() { Properties.RaiseEditValueChanged(this); }
        protected override bool IsValueValid() => Properties.Mask.IsMatch(box.Text);
        // The text that the box shows while focused (edit format) - true if it changed.
        bool FormatEditText()
        {
            if (EditValue == null || Properties.EditFormat.IsEmpty || typed) return false;
            var t = Properties.EditFormat.GetDisplayText(EditValue);
            if (t == box.Text) return false;
            SetBoxText(t); return true;
        }
        protected void SetBoxText(string t)
        {
            if (box.Text == t) return;
            updating = true;
            try { box.Text = t; } finally { updating = false; }
            base.OnTextChanged(EventArgs.Empty);
        }
        protected virtual string GetEditText() => EditValue == null ? "" : Properties.EditFormat.IsEmpty ? Convert.ToString(Properties.RaiseFormatEditValue(this, EditValue), CultureInfo.CurrentCulture) : Properties.EditFormat.GetDisplayText(EditValue);
        protected override void RefreshDisplay()
        {
            typed = false;
            if (box.Focused && !IsTextReadOnly) SetBoxText(GetEditText());
            else SetBoxText(GetDisplayTextCore());
        }
        protected virtual string GetDisplayTextCore() => Properties.GetDisplayText(Properties.RaiseFormatEditValue(this, EditValue));
        protected virtual bool IsTextReadOnly => false;
        protected override void ApplyAppearance()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly || IsTextReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            var a = ActiveAppearance;
            var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty ? p.Appearance.BackColor : SystemColors.Window;
            box.BackColor = back.A == 255 ? back : SystemColors.Window;
            box.ForeColor = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty ? p.Appearance.ForeColor : SystemColors.WindowText;
            if (p.Appearance.Options.UseFont) box.Font = p.Appearance.Font;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder || BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            var h = p.Appearance.TextOptions.HAlignment;
            box.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutInner(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutInner(); }
        protected override void OnCreateControl() { base.OnCreateControl(); LayoutInner(); ApplyAppearance(); RefreshDisplay(); }
        protected virtual void LayoutInner() => box.Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (!Properties.Appearance.Options.UseFont) box.Font = Font; }
        protected override void Dispose(bool disposing) { if (disposing && bufferTimer != null) { bufferTimer.Stop(); bufferTimer.Dispose(); bufferTimer = null; } base.Dispose(disposing); }
    }

    // A text edit with buttons at its right; pressing one raises ButtonClick/ButtonPressed.
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();
        public ButtonEdit()
        {
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            box.Click += (s, e) => { if (IsTextReadOnly && !Properties.ReadOnly) OnTextAreaClick(); };
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        protected override bool IsTextReadOnly => Properties.TextEditStyle != TextEditStyles.Standard;
        protected virtual void OnTextAreaClick() { }
        void BuildButtons()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                var b = new Button { Text = eb.GlyphText(), Image = eb.Image, Tag = eb, TabStop = false, FlatStyle = FlatStyle.Flat, Enabled = eb.Enabled, Visible = eb.Visible, Font = new Font(FontFamily.GenericSansSerif, 6.5f), Margin = Padding.Empty, Padding = Padding.Empty };
                b.FlatAppearance.BorderSize = 1;
                b.Click += (s, e) => PressButton(eb);
                eb.Changed -= ButtonChanged; eb.Changed += ButtonChanged;
                buttons.Add(b); Controls.Add(b);
            }
            LayoutInner();
        }
        void ButtonChanged(object sender, EventArgs e)
        {
            foreach (var b in buttons) { var eb = (EditorButton)b.Tag; b.Enabled = eb.Enabled; b.Visible = eb.Visible; }
            LayoutInner();
        }
        // Raises ButtonPressed and ButtonClick for an editor button (the combo button opens the popup instead).
        public virtual void PressButton(EditorButton button)
        {
            if (!Enabled || button == null || !button.Enabled) return;
            var a = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, a);
            if (!Properties.ReadOnly || button.Kind != ButtonPredefines.Combo) OnButtonClick(a);
        }
        public void PerformClick(EditorButton button) => PressButton(button);
        protected virtual void OnButtonClick(ButtonPressedEventArgs e) => Properties.RaiseButtonClick(this, e);
        protected override void LayoutInner()
        {
            int w = ClientSize.Width, h = ClientSize.Height, right = w, left = 0;
            bool hide = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            var visible = buttons.FindAll(b => ((EditorButton)b.Tag).Visible);
            for (int i = visible.Count - 1; i >= 0; i--)
            {
                var b = visible[i]; var eb = (EditorButton)b.Tag;
                int bw = hide ? Math.Max(1, w / visible.Count) : eb.Width > 0 ? eb.Width : Math.Max(18, string.IsNullOrEmpty(eb.Caption) ? 18 : TextRenderer.MeasureText(eb.Caption, b.Font).Width + 8);
                if (eb.IsLeft) { b.Bounds = new Rectangle(left, 0, bw, h); left += bw; }
                else { right -= bw; b.Bounds = new Rectangle(right, 0, bw, h); }
            }
            box.Visible = !hide;
            box.Bounds = new Rectangle(left, 0, Math.Max(1, right - left), h);
        }
    }

    // A button edit with a drop-down window under it (content from CreatePopupControl).
    public class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        ToolStripDropDown dropDown;
        Control popupContent;
        Panel popupWindow;
        public Control PopupWindow => popupWindow;
        bool DevExpress.Utils.Win.IPopupControl.SuppressCloseOnOuterMouseClick => false;
        PopupCloseMode closeMode;
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        bool popupOpen, hadFocus;
        public bool IsPopupOpen => popupOpen;
        protected Control PopupContent => popupContent;
        protected virtual Control CreatePopupControl() => null;
        protected virtual object GetPopupValue() => EditValue;
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            else base.OnButtonClick(e);
        }
        protected override void OnTextAreaClick() { if (Properties.ShowDropDown != ShowDropDown.Never) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); } }
        // While the popup is open the focus stays in the edit (as with the suite): its keys steer the popup.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && HandlePopupKey(e.KeyData)) { e.Handled = e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
        }
        // A key pressed while the popup is open (the drop-down passes on the keys it gets): true when used.
        internal bool HandlePopupKey(Keys keyData)
        {
            var key = keyData & Keys.KeyCode;
            if (key == Keys.Escape) { CancelPopup(); return true; }
            if (key == Keys.Enter || key == Keys.F4 || (keyData & Keys.Alt) != 0 && key == Keys.Up) { AcceptAndClose(); return true; }
            return MovePopupSelection(key);
        }
        // Typing while the list is open finds the first item that starts with the typed text.
        string popupSearch = "";
        internal bool HandlePopupChar(char ch)
        {
            if (ch == '\b') popupSearch = popupSearch.Length > 0 ? popupSearch.Substring(0, popupSearch.Length - 1) : "";
            else if (!char.IsControl(ch)) popupSearch += ch;
            else return false;
            if (PopupContent is ListBox list)
            {
                for (int i = 0; i < list.Items.Count; i++) if (list.GetItemText(list.Items[i]).StartsWith(popupSearch, StringComparison.CurrentCultureIgnoreCase)) { list.SelectedIndex = i; break; }
                return true;
            }
            if (PopupContent is ListView view)
            {
                foreach (ListViewItem it in view.Items)
                    if (it.Text.StartsWith(popupSearch, StringComparison.CurrentCultureIgnoreCase)) { view.SelectedIndices.Clear(); it.Selected = true; it.Focused = true; it.EnsureVisible(); break; }
                return true;
            }
            return false;
        }
        // Moves the popup's current item for a navigation key; true when the key was used.
        protected virtual bool MovePopupSelection(Keys key)
        {
            int step = key == Keys.Down ? 1 : key == Keys.Up ? -1 : key == Keys.PageDown ? 7 : key == Keys.PageUp ? -7 : 0;
            if (step == 0) return false;
            if (PopupContent is ListBox list && list.Items.Count > 0) { list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + step)); return true; }
            if (PopupContent is ListView view && view.Items.Count > 0)
            {
                int i = view.SelectedIndices.Count > 0 ? view.SelectedIndices[0] : -1;
                i = Math.Max(0, Math.Min(view.Items.Count - 1, i + step));
                view.SelectedIndices.Clear(); view.Items[i].Selected = true; view.Items[i].Focused = true; view.EnsureVisible(i);
                return true;
            }
            return false;
        }
        public override void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled || !Properties.RaiseQueryPopUp(this)) return;
            popupContent = CreatePopupControl();
            if (popupContent == null) return;
            closeMode = PopupCloseMode.Normal;
            popupWindow = new Panel { Size = popupContent.Size, Padding = Padding.Empty, Font = Font };
            popupContent.Dock = DockStyle.Fill;
            popupWindow.Controls.Add(popupContent);
            var host = new ToolStripControlHost(popupWindow) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = popupWindow.Size };
            if (dropDown == null)
            {
                dropDown = new PopupDropDown(this) { AutoSize = true, Padding = Padding.Empty };
                dropDown.Closed += (s, e) => OnPopupClosed();
            }
            dropDown.Items.Add(host);
            popupOpen = true;
            popupSearch = "";
            hadFocus = ContainsFocus;
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }
        // Closes the popup taking its value.
        public override void ClosePopup() => ClosePopup(PopupCloseMode.Normal);
        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            closeMode = mode;
            dropDown.Close();
        }
        public void CancelPopup() => ClosePopup(PopupCloseMode.Cancel);
        void OnPopupClosed()
        {
            if (!popupOpen) return;
            popupOpen = false;
            if (popupContent is PopupContainerControl pc) { popupWindow.Controls.Remove(pc); pc.Dock = DockStyle.None; pc.Visible = false; }
            bool accept = closeMode != PopupCloseMode.Cancel && AcceptPopupValue;
            var a = new CloseUpEventArgs(accept ? GetPopupValue() : EditValue, accept, closeMode);
            Properties.RaiseCloseUp(this, a);
            if (a.AcceptValue) SetEditValue(a.Value, true);
            Properties.RaiseClosed(this, new ClosedEventArgs(closeMode));
            AcceptPopupValue = false;
            var oldWindow = popupWindow;
            BeginInvokeSafe(() =>
            {
                if (dropDown != null && !popupOpen) { dropDown.Items.Clear(); oldWindow?.Dispose(); }
                if (hadFocus && !box.IsDisposed && Visible && !box.Focused) box.Focus();
            });
        }
        protected bool AcceptPopupValue { get; set; }
        // Marks the popup's value as chosen and closes it.
        protected void AcceptAndClose() { AcceptPopupValue = true; ClosePopup(PopupCloseMode.Normal); }
        void BeginInvokeSafe(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        public Size PopupFormSize => popupContent?.Size ?? Size.Empty;
        // The drop-down is closed but never disposed: under Mono a disposed drop-down breaks later modal loops.
        protected override void Dispose(bool disposing) { if (disposing && dropDown != null && popupOpen) dropDown.Close(); base.Dispose(disposing); }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit { }

    // A text edit with a drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).
    public class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        int lastIndex = -1;
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : EditValue; set => EditValue = value; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        protected override object ParseText(string text)
        {
            foreach (var item in Properties.Items) if (item != null && item.ToString() == text) return item;
            return base.ParseText(text);
        }
        protected override string GetDisplayTextCore() => EditValue == null ? Properties.NullText : Properties.GetDisplayText(EditValue);
        protected override Control CreatePopupControl()
        {
            var list = new PopupListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in Properties.Items) list.Items.Add(i ?? "");
            list.SelectedIndex = SelectedIndex;
            list.Width = Math.Max(Width, 60);
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * list.ItemHeight + 4;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) AcceptAndClose(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AcceptAndClose(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override object GetPopupValue() { var list = (ListBox)PopupContent; return list.SelectedIndex >= 0 ? Properties.Items[list.SelectedIndex] : EditValue; }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || e.Alt || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(Properties.Items.Count - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(0, SelectedIndex - 1); e.Handled = true; }
        }
    }


    // A date box with a calendar drop-down; EditValue is a DateTime or null.
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out var p) ? p : DateTime.MinValue;
            set => EditValue = value;
        }
        public event EventHandler DateTimeChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) { if (s.Length == 0) value = null; else if (DateTime.TryParse(s, out var d)) value = d; }
                if (value is DateTime dt && dt == Properties.NullDate && Properties.NullDate != DateTime.MinValue) value = null;
                base.EditValue = value;
            }
        }
        protected override object ParseText(string text)
        {
            var t = (text ?? "").Trim();
            object v;
            if (t.Length == 0) v = null;
            else if (DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) v = d;
            else v = EditValue;
            return Properties.RaiseParseEditValue(this, v);
        }
        protected override bool IsValueValid() => box.Text.Trim().Length == 0 || DateTime.TryParse(box.Text, out _);
        protected override string GetDisplayTextCore() => EditValue == null ? Properties.NullText : Properties.GetDisplayText(EditValue);
        protected override string GetEditText() => EditValue is DateTime d ? Properties.EditFormat.GetDisplayText(d) : GetDisplayTextCore();
        protected override Control CreatePopupControl()
        {
            var cal = new CalendarPanel(EditValue is DateTime d ? d.Date : DateTime.Today, Properties.MinValue, Properties.MaxValue) { Font = Font };
            cal.DateSelected += (s, e) => AcceptAndClose();
            cal.Cleared += (s, e) => { cleared = true; AcceptAndClose(); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AcceptAndClose(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            cleared = false;
            return cal;
        }
        bool cleared;
        protected override bool MovePopupSelection(Keys key) => PopupContent is CalendarPanel cal && cal.Move(key);
        protected override object GetPopupValue()
        {
            if (cleared) return null;
            var date = ((CalendarPanel)PopupContent).Selected;
            return EditValue is DateTime old ? date + old.TimeOfDay : date;
        }
    }

    // The drop-down window of a popup edit: the keys it receives go to the edit.
    internal class PopupDropDown : ToolStripDropDown
    {
        readonly PopupBaseEdit owner;
        public PopupDropDown(PopupBaseEdit owner) { this.owner = owner; }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => owner.HandlePopupKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
        protected override bool ProcessDialogKey(Keys keyData) => owner.HandlePopupKey(keyData) || base.ProcessDialogKey(keyData);
        protected override void OnKeyDown(KeyEventArgs e) { if (owner.HandlePopupKey(e.KeyData)) { e.Handled = true; return; } base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (owner.HandlePopupChar(e.KeyChar)) { e.Handled = true; return; } base.OnKeyPress(e); }
        protected override bool ProcessMnemonic(char charCode) => owner.HandlePopupChar(charCode) || base.ProcessMnemonic(charCode);
    }

    // Controls of a drop-down: they never take the focus, which stays in the edit.
    internal class PopupButton : Button { public PopupButton() { SetStyle(ControlStyles.Selectable, false); TabStop = false; } }
    internal class PopupListBox : ListBox { public PopupListBox() { SetStyle(ControlStyles.Selectable, false); } }
    internal class PopupListView : ListView { public PopupListView() { SetStyle(ControlStyles.Selectable, false); } }

    // The date edit's drop-down: a month of day buttons with previous/next month, Today and Clear.
    internal class CalendarPanel : Panel
    {
        readonly Label title = new Label { TextAlign = ContentAlignment.MiddleCenter };
        readonly Button[] days = new Button[42];
        readonly DateTime min, max;
        DateTime month;
        public DateTime Selected { get; private set; }
        public event EventHandler DateSelected;
        public event EventHandler Cleared;
        public CalendarPanel(DateTime selected, DateTime min, DateTime max)
        {
            this.min = min; this.max = max == DateTime.MinValue ? DateTime.MaxValue : max;
            Selected = selected; month = new DateTime(selected.Year, selected.Month, 1);
            const int cw = 30, ch = 22;
            Size = new Size(cw * 7 + 4, ch * 9 + 8);
            var prev = new PopupButton { Text = "<", Bounds = new Rectangle(2, 2, cw, ch), FlatStyle = FlatStyle.Flat, TabStop = false };
            var next = new PopupButton { Text = ">", Bounds = new Rectangle(2 + cw * 6, 2, cw, ch), FlatStyle = FlatStyle.Flat, TabStop = false };
            title.Bounds = new Rectangle(2 + cw, 2, cw * 5, ch);
            prev.Click += (s, e) => { month = month.AddMonths(-1); ShowMonth(); };
            next.Click += (s, e) => { month = month.AddMonths(1); ShowMonth(); };
            Controls.AddRange(new Control[] { prev, title, next });
            var names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int i = 0; i < 7; i++) Controls.Add(new Label { Text = names[i].Substring(0, Math.Min(2, names[i].Length)), Bounds = new Rectangle(2 + i * cw, 2 + ch, cw, ch), TextAlign = ContentAlignment.MiddleCenter });
            for (int i = 0; i < 42; i++)
            {
                var b = new PopupButton { Bounds = new Rectangle(2 + i % 7 * cw, 2 + ch * (2 + i / 7), cw, ch), FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };
                b.FlatAppearance.BorderSize = 0;
                b.Click += (s, e) => { Selected = (DateTime)((Button)s).Tag; DateSelected?.Invoke(this, EventArgs.Empty); };
                days[i] = b; Controls.Add(b);
            }
            var today = new PopupButton { Text = "Today", Bounds = new Rectangle(2, 2 + ch * 8, cw * 3, ch), FlatStyle = FlatStyle.Flat };
            var clear = new PopupButton { Text = "Clear", Bounds = new Rectangle(2 + cw * 4, 2 + ch * 8, cw * 3, ch), FlatStyle = FlatStyle.Flat };
            today.Click += (s, e) => { Selected = DateTime.Today; DateSelected?.Invoke(this, EventArgs.Empty); };
            clear.Click += (s, e) => Cleared?.Invoke(this, EventArgs.Empty);
            Controls.Add(today); Controls.Add(clear);
            ShowMonth();
        }
        void ShowMonth()
        {
            title.Text = month.ToString("MMMM yyyy");
            var first = month.AddDays(-(int)month.DayOfWeek);
            for (int i = 0; i < 42; i++)
            {
                var d = first.AddDays(i);
                var b = days[i];
                b.Tag = d; b.Text = d.Day.ToString();
                b.Enabled = d >= min.Date && d <= max.Date;
                b.ForeColor = d.Month == month.Month ? SystemColors.ControlText : SystemColors.GrayText;
                b.BackColor = d == Selected ? SystemColors.Highlight : d == DateTime.Today ? SystemColors.ControlLight : SystemColors.Window;
                if (d == Selected) b.ForeColor = SystemColors.HighlightText;
            }
        }
        public bool Move(Keys key)
        {
            int step = key == Keys.Left ? -1 : key == Keys.Right ? 1 : key == Keys.Up ? -7 : key == Keys.Down ? 7 : 0;
            if (step == 0) return false;
            Selected = Selected.AddDays(step); month = new DateTime(Selected.Year, Selected.Month, 1); ShowMonth();
            return true;
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override object ParseText(string text) => DateTime.TryParse(text, out var d) ? d : (object)null;
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            // The spin buttons here always add or take away exactly one minute of Time. The
            // suite's TimeEdit spins the part of the time (hours, minutes or seconds) that holds
            // the caret.
            if (e.Button.Kind == ButtonPredefines.SpinUp) Time = Time.AddMinutes(1);
            else if (e.Button.Kind == ButtonPredefines.SpinDown) Time = Time.AddMinutes(-1);
            else base.OnButtonClick(e);
        }
    }

    // A number box with up/down buttons; Value is a decimal kept between MinValue and MaxValue.
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { SetEditValue(0m, true); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value
        {
            get { try { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set => EditValue = Properties.Clamp(value);
        }
        public event EventHandler ValueChanged;
        public event SpinEventHandler Spin;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value != null && !(value is decimal)) { try { value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (Exception) { } }
                base.EditValue = value;
            }
        }
        protected override object ParseText(string text)
        {
            var t = (text ?? "").Trim();
            if (t.Length == 0) return Properties.RaiseParseEditValue(this, null);
            if (MaskProperties.TryParseNumber(t, out var d)) return Properties.RaiseParseEditValue(this, Properties.IsFloatValue ? d : Math.Truncate(d));
            return EditValue;
        }
        protected override bool IsValueValid() => box.Text.Trim().Length == 0 || MaskProperties.TryParseNumber(box.Text, out _);
        protected internal override void CommitText()
        {
            base.CommitText();
            if (EditValue is decimal d && Properties.Clamp(d) != d && !box.Focused) Value = d;
        }
        void DoSpin(bool up)
        {
            if (Properties.ReadOnly) return;
            var a = new SpinEventArgs(up);
            Spin?.Invoke(this, a);
            if (!a.Handled) Value = Properties.Clamp(Value + (up ? Properties.Increment : -Properties.Increment));
        }
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.SpinUp || e.Button.Kind == ButtonPredefines.Up || e.Button.Kind == ButtonPredefines.SpinRight) DoSpin(true);
            else if (e.Button.Kind == ButtonPredefines.SpinDown || e.Button.Kind == ButtonPredefines.Down || e.Button.Kind == ButtonPredefines.SpinLeft) DoSpin(false);
            else base.OnButtonClick(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { DoSpin(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { DoSpin(false); e.Handled = true; }
        }
    }
    public class SpinEventArgs : EventArgs { public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; } public bool IsSpinUp { get; } public bool Handled { get; set; } }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);


    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.AcceptsReturn = true; box.ScrollBars = ScrollBars.Vertical; box.WordWrap = true; Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => box.Lines; set => box.Lines = value; }
        public bool UseOptimizedRendering { get; set; }
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap; box.AcceptsReturn = Properties.AcceptsReturn; box.AcceptsTab = Properties.AcceptsTab;
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override Control CreatePopupControl()
        {
            var t = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, Text = Convert.ToString(EditValue), Size = new Size(Math.Max(Width, 200), 120) };
            t.LostFocus += (s, e) => AcceptAndClose();
            t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); else if (e.KeyCode == Keys.Enter && e.Control) AcceptAndClose(); };
            return t;
        }
        protected override object GetPopupValue() => ((TextBox)PopupContent).Text;
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { box.ForeColor = Color.Blue; box.Cursor = Cursors.Hand; box.ReadOnly = true; box.Click += (s, e) => ShowBrowser(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        public void ShowBrowser() => ShowBrowser(EditValue);
        protected virtual void ShowBrowser(object link)
        {
            var a = new OpenLinkEventArgs(link);
            if (Properties.RaiseOpenLink(this, a) || a.EditValue == null) return;
            try { System.Diagnostics.Process.Start(a.EditValue.ToString()); } catch (Exception) { }
        }
        protected override string GetDisplayTextCore() => string.IsNullOrEmpty(Properties.Caption) ? base.GetDisplayTextCore() : Properties.Caption;
    }

    // A check box (or radio button when CheckStyle is Radio); EditValue is ValueChecked/ValueUnchecked.
    public class CheckEdit : BaseEdit
    {
        CheckBox check;
        RadioButton radio;
        bool syncing;
        public CheckEdit()
        {
            Size = new Size(75, 19);
            BuildInner();
            SetEditValue(Properties.ValueUnchecked, true);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged;
        protected override Control InnerControl => (Control)check ?? radio;
        void BuildInner()
        {
            bool wantRadio = Properties.CheckStyle == CheckStyles.Radio;
            if (wantRadio && radio != null || !wantRadio && check != null) return;
            var old = InnerControl;
            if (old != null) { Controls.Remove(old); old.Dispose(); }
            check = null; radio = null;
            ButtonBase b;
            if (wantRadio) { radio = new RadioButton { AutoCheck = false }; radio.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) Checked = Properties.RadioGroupIndex >= 0 || !Checked; }; b = radio; }
            else { check = new CheckBox { AutoCheck = false, ThreeState = Properties.AllowGrayed }; check.Click += (s, e) => Toggle(); b = check; }
            b.Dock = DockStyle.Fill; b.Text = Properties.Caption; b.UseMnemonic = false;
            Controls.Add(b);
            Forward(b);
            ShowState();
        }
        public void Toggle()
        {
            if (Properties.ReadOnly || !Enabled) return;
            var s = CheckState;
            CheckState = s == CheckState.Checked ? (Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked) : s == CheckState.Indeterminate ? CheckState.Unchecked : CheckState.Checked;
        }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState
        {
            get => Properties.GetStateByValue(EditValue);
            set => EditValue = Properties.GetValueByState(value);
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        // Fonts under Mono run wider than the designer's: a check edit too narrow to show its caption on one line grows.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (InplaceType || Dock != DockStyle.None || string.IsNullOrEmpty(Properties.Caption) || !(InnerControl is ButtonBase b)) return;
            using (var fit = (ButtonBase)Activator.CreateInstance(b.GetType()))
            {
                fit.Text = b.Text; fit.Font = b.Font; fit.AutoSize = true;
                int more = fit.PreferredSize.Width - Width;
                if (more <= 0) return;
                if ((Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right) Left -= more;   // one kept to the right grows to the left
                Width += more;
            }
        }
        protected override void OnEditValueChanged()
        {
            ShowState();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
            Properties.RaiseEditValueChanged(this);
            Properties.RaiseCheckedChanged(this);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        void ShowState()
        {
            if (syncing) return;
            syncing = true;
            if (check != null) check.CheckState = CheckState;
            if (radio != null) radio.Checked = Checked;
            syncing = false;
        }
        protected override void RefreshDisplay() => ShowState();
        protected internal override void OnPropertiesChanged()
        {
            BuildInner();
            var b = (ButtonBase)InnerControl;
            if (b == null) return;
            b.Text = Properties.Caption;
            if (check != null) check.ThreeState = Properties.AllowGrayed;
            var align = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (check != null) check.CheckAlign = align; else radio.CheckAlign = align;
            var a = ActiveAppearance;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) b.ForeColor = a.ForeColor;
            if (Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty) ControlColors.SetBack(b, Properties.Appearance.BackColor);
            if (Properties.Appearance.Options.UseFont) b.Font = Properties.Appearance.Font;
            ShowState();
        }
    }


    // A set of radio buttons, one for each of Properties.Items; EditValue is the chosen item's Value.
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> radios = new List<RadioButton>();
        int lastIndex = -1;
        public RadioGroup()
        {
            Size = new Size(100, 96);
            Properties.Items.CollectionChanged += (s, e) => BuildRadios();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        protected override Control InnerControl { get { int i = SelectedIndex; return i >= 0 && i < radios.Count ? radios[i] : radios.Count > 0 ? radios[0] : null; } }
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        void BuildRadios()
        {
            foreach (var r in radios) { Controls.Remove(r); r.Dispose(); }
            radios.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                int index = i;
                var r = new RadioButton { Text = item.Description, Enabled = item.Enabled, Visible = item.Visible, AutoCheck = false, TabStop = true, UseMnemonic = false };
                r.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) SelectedIndex = index; };
                Forward(r);
                radios.Add(r); Controls.Add(r);
            }
            PerformLayout();
            RefreshDisplay();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (radios.Count == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : radios.Count;
            int rows = (radios.Count + cols - 1) / cols;
            int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(1, (ClientSize.Height - 4) / rows);
            for (int i = 0; i < radios.Count; i++) radios[i].Bounds = new Rectangle(2 + i % cols * w, 2 + i / cols * h, w, h);
        }
        protected override void RefreshDisplay()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == sel;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var a = Properties.Appearance;
            foreach (var r in radios) { if (a.Options.UseFont) r.Font = a.Font; if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) r.ForeColor = a.ForeColor; }
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) ControlColors.SetBack(this, a.BackColor);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) { SelectedIndex = Math.Min(Properties.Items.Count - 1, SelectedIndex + 1); InnerControl?.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) { SelectedIndex = Math.Max(0, SelectedIndex - 1); InnerControl?.Focus(); e.Handled = true; }
        }
    }

    // Shows an image; EditValue is the Image or its bytes.
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit() { Controls.Add(picture); Forward(picture); Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => picture.Image; set => EditValue = value; }
        public event EventHandler ImageChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RefreshDisplay()
        {
            var v = EditValue;
            if (v is Image img) picture.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0) { try { picture.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { picture.Image = null; } }
            else picture.Image = null;
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
            if (Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty) ControlColors.SetBack(picture, Properties.Appearance.BackColor);
        }
        public void LoadImage() { using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*" }) if (d.ShowDialog() == DialogResult.OK) EditValue = Image.FromFile(d.FileName); }
    }

    // A progress bar; Position is its EditValue.
    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); Size = new Size(100, 18); SetEditValue(0, true); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position
        {
            get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } catch (Exception) { return 0; } }
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }
        public event EventHandler PositionChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); PositionChanged?.Invoke(this, EventArgs.Empty); }
        public void Increment(int value) => Position += value;
        protected override void RefreshDisplay()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            if (IsHandleCreated) bar.Update();
        }
    }



    // A text edit whose drop-down is a PopupContainerControl that the code fills.
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Properties.QueryDisplayText += value; remove => Properties.QueryDisplayText -= value; }
        protected override Control CreatePopupControl()
        {
            var c = Properties.PopupControl;
            if (c == null) return null;
            c.OwnerEdit = this;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Visible = true;
            return c;
        }
        protected override object GetPopupValue()
        {
            var a = new QueryResultValueEventArgs { Value = EditValue };
            Properties.RaiseQueryResultValue(this, a);
            return a.Value;
        }
        public override void ShowPopup() { base.ShowPopup(); }
        public override void ClosePopup() { AcceptPopupValue = true; base.ClosePopup(); }
        protected override string GetDisplayTextCore()
        {
            var a = new QueryDisplayTextEventArgs(EditValue, Properties.GetDisplayText(EditValue));
            Properties.RaiseQueryDisplayText(this, a);
            return a.DisplayText;
        }
    }
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(sender, e);
        internal void RaiseQueryDisplayText(object sender, QueryDisplayTextEventArgs e) => QueryDisplayText?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }
    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// HotTrackItems and HighlightedItemStyle are only stored, so items are not highlighted
        /// under the mouse here. The suite's list box highlights them.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public int ItemCount => Items.Count;
        public void UnSelectAll() => ClearSelected();
        public void SelectAll() { for (int i = 0; i < Items.Count; i++) SetSelected(i, true); }
        protected override void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(DXMouseEventArgs.GetMouseArgs(e));
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(DXMouseEventArgs.GetMouseArgs(e));
    }
    public class ListBoxControl : BaseListBoxControl { }
}
