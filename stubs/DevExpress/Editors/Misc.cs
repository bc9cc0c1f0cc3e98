// Stand-in for DevExpress.XtraWizard, DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm,
// DevExpress.XtraEditors.DXErrorProvider, DevExpress.XtraVerticalGrid, DevExpress.XtraLayout,
// DevExpress.XtraRichEdit, DevExpress.XtraDataLayout and smaller namespaces of the DevExpress WinForms suite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }
    public enum WizardStyle { Wizard97, WizardAero }

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; Visible = false; }
        string text = "";
        public override string Text { get => text; set { text = value ?? ""; Owner?.ShowHeader(); } }
        public string DescriptionText { get; set; } = "";
        // a change shows at once on the buttons of the page that is up
        bool allowNext = true, allowBack = true, allowCancel = true, allowFinish = true;
        public bool AllowNext { get => allowNext; set { allowNext = value; ButtonsChanged(); } }
        public bool AllowBack { get => allowBack; set { allowBack = value; ButtonsChanged(); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; ButtonsChanged(); } }
        public bool AllowFinish { get => allowFinish; set { allowFinish = value; ButtonsChanged(); } }
        void ButtonsChanged() { if (Owner != null && Owner.SelectedPage == this) Owner.UpdateButtons(); }
        public WizardControl Owner { get; internal set; }
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event WizardPageCommitEventHandler PageCommit;
        public event WizardPageRollbackEventHandler PageRollback;
        internal bool ValidatePage(Direction d)
        {
            var a = new WizardPageValidatingEventArgs(d);
            PageValidating?.Invoke(this, a);
            if (!a.Valid && !string.IsNullOrEmpty(a.ErrorText)) MessageBox.Show(a.ErrorText);
            return a.Valid;
        }
        internal void RaiseInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void RaiseCommit(Direction d) { if (d == Direction.Forward) PageCommit?.Invoke(this, EventArgs.Empty); else PageRollback?.Invoke(this, EventArgs.Empty); }
    }
    public class WizardPage : BaseWizardPage { }
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; } = "";
        public string ProceedText { get; set; } = "To continue, click Next.";
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; } = "";
        public string ProceedText { get; set; } = "To close this wizard, click Finish.";
    }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
        public ErrorIconType ErrorIconType { get; set; }
    }
    public enum ErrorIconType { Error, Warning, Information, Question }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);
    public delegate void WizardPageCommitEventHandler(object sender, EventArgs e);
    public delegate void WizardPageRollbackEventHandler(object sender, EventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage Page { get; }
        public BaseWizardPage PrevPage { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage Page { get; set; }
        public BaseWizardPage PrevPage { get; }
        public Direction Direction { get; }
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageCollection : CollectionBase
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public BaseWizardPage this[int index] => (BaseWizardPage)List[index];
        public int Add(BaseWizardPage page) { if (List.Contains(page)) return List.IndexOf(page); page.Owner = owner; int i = List.Add(page); owner.PageAdded(page); return i; }
        // The designer adds the pages to Controls first, in any order: AddRange sets their order.
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) if (List.Contains(p)) List.Remove(p); foreach (var p in pages) Add(p); }
        public void Insert(int index, BaseWizardPage page) { page.Owner = owner; List.Insert(index, page); owner.PageAdded(page); }
        public void Remove(BaseWizardPage page) => List.Remove(page);
        public bool Contains(BaseWizardPage page) => List.Contains(page);
        public int IndexOf(BaseWizardPage page) => List.IndexOf(page);
    }

    // Shows one page at a time with a title and Back/Next/Cancel/Finish buttons; SelectedPageChanging may stop or redirect a move.
    public class WizardControl : Panel, ISupportInitialize
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = SystemColors.Window };
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Control.DefaultFont.FontFamily, 10f, FontStyle.Bold), Padding = new Padding(8, 4, 0, 0) };
        readonly Label description = new Label { Dock = DockStyle.Fill, Padding = new Padding(16, 2, 0, 0) };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly Button back = new Button { Text = "< Back", Size = new Size(75, 24) }, next = new Button { Text = "Next >", Size = new Size(75, 24) },
            cancel = new Button { Text = "Cancel", Size = new Size(75, 24) }, finish = new Button { Text = "Finish", Size = new Size(75, 24) }, help = new Button { Text = "Help", Size = new Size(75, 24), Visible = false };
        BaseWizardPage selected;
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            header.Controls.Add(description); header.Controls.Add(title);
            footer.Controls.AddRange(new Control[] { back, next, finish, cancel, help });
            Controls.Add(body); Controls.Add(footer); Controls.Add(header);
            back.Click += (s, e) => { var a = new WizardCommandButtonClickEventArgs(selected); PrevClick?.Invoke(this, a); if (!a.Handled) Step(-1); };
            next.Click += (s, e) => { var a = new WizardCommandButtonClickEventArgs(selected); NextClick?.Invoke(this, a); if (!a.Handled) Step(+1); };
            cancel.Click += (s, e) => { var a = new CancelEventArgs(); CancelClick?.Invoke(this, a); if (!a.Cancel) CloseForm(DialogResult.Cancel); };
            finish.Click += (s, e) => { var a = new CancelEventArgs(); FinishClick?.Invoke(this, a); if (!a.Cancel) CloseForm(DialogResult.OK); };
            help.Click += (s, e) => HelpClick?.Invoke(this, new WizardButtonClickEventArgs(selected));
            footer.Resize += (s, e) => LayoutButtons();
            Size = new Size(400, 300);
        }
        public WizardPageCollection Pages { get; }
        public string FinishText { get => finish.Text; set => finish.Text = value; }
        /// <summary>
        /// WizardStyle, Image, ImageOptions and ImageLayout are held only. The control always lays
        /// out one header, page body and button row. The suite draws distinct Wizard97 and Aero
        /// layouts and shows the page images.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public Image Image { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object ImageOptions { get; set; }
        public object ImageLayout { get; set; }
        public string Title { get; set; }
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event WizardButtonClickEventHandler HelpClick;
        public BaseWizardPage SelectedPage { get => selected; set => MoveTo(value, Pages.IndexOf(value) >= Pages.IndexOf(selected) ? Direction.Forward : Direction.Backward); }
        public int SelectedPageIndex { get => Pages.IndexOf(selected); set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; } }
        void Step(int step)
        {
            int i = Pages.IndexOf(selected) + step;
            if (i < 0 || i >= Pages.Count) return;
            MoveTo(Pages[i], step > 0 ? Direction.Forward : Direction.Backward);
        }
        void MoveTo(BaseWizardPage page, Direction d)
        {
            if (page == null || page == selected) return;
            if (selected != null && !selected.ValidatePage(d)) return;
            var a = new WizardPageChangingEventArgs(selected, page, d);
            SelectedPageChanging?.Invoke(this, a);
            if (a.Cancel || a.Page == null) return;
            var prev = selected;
            prev?.RaiseCommit(d);
            Show(a.Page);
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, selected, d));
        }
        void Show(BaseWizardPage page)
        {
            selected = page;
            foreach (BaseWizardPage p in Pages) if (p != page) p.Visible = false;
            if (page.Parent != body) body.Controls.Add(page);
            page.Dock = DockStyle.Fill; page.Visible = true; page.BringToFront();
            page.RaiseInit();
            ShowHeader();
            UpdateButtons();
        }
        internal void ShowHeader()
        {
            if (selected == null) return;
            title.Text = selected.Text;
            description.Text = selected is WelcomeWizardPage w ? w.IntroductionText : selected is CompletionWizardPage c ? c.FinishText : selected.DescriptionText;
            header.Visible = true;
        }
        public void UpdateButtons()
        {
            if (selected == null) return;
            int i = Pages.IndexOf(selected);
            back.Enabled = i > 0 && selected.AllowBack;
            next.Visible = !(selected is CompletionWizardPage) && i < Pages.Count - 1;
            next.Enabled = selected?.AllowNext ?? false;
            finish.Visible = !next.Visible;
            finish.Enabled = selected?.AllowFinish ?? true;
            cancel.Enabled = selected?.AllowCancel ?? true;
            LayoutButtons();
        }
        void LayoutButtons()
        {
            int x = footer.Width - 8;
            foreach (var b in new[] { cancel, finish, next, back, help })
                if (b.Visible) { x -= b.Width; b.Location = new Point(x, 10); x -= 6; }
        }
        void CloseForm(DialogResult r) { var f = FindForm(); if (f != null) { f.DialogResult = r; if (!f.Modal) f.Close(); } }
        internal void PageAdded(BaseWizardPage page)
        {
            if (page.Parent != body) { page.Parent?.Controls.Remove(page); body.Controls.Add(page); }
            page.Visible = false;
            if (selected == null && !initializing) Show(page); else UpdateButtons();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage p) { Controls.Remove(p); Pages.Add(p); }
        }
        // while the designer sets the wizard up, the first page shows only at EndInit, once the pages are in order
        bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (selected == null && Pages.Count > 0) Show(Pages[0]); else UpdateButtons(); }
        protected override void OnCreateControl() { base.OnCreateControl(); if (selected == null && Pages.Count > 0) Show(Pages[0]); else UpdateButtons(); }
    }
    public class WizardButtonClickEventArgs : EventArgs { public WizardButtonClickEventArgs(BaseWizardPage page) { Page = page; } public BaseWizardPage Page { get; } }
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
}

namespace DevExpress.XtraWaitForm
{
    // A busy indicator with a caption and a description.
    public class ProgressPanel : BaseStyleControl
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 18 };
        /// <summary>
        /// The busy indicator is a marquee progress bar here. The suite's panel draws an animation
        /// chosen by WaitAnimationType.
        /// </summary>
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 10, Style = ProgressBarStyle.Marquee };
        public ProgressPanel()
        {
            Controls.Add(bar); Controls.Add(description); Controls.Add(caption);
            Caption = "Please Wait"; Description = "Loading ...";
            AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Options.UseFont) caption.Font = AppearanceCaption.Font; if (!AppearanceCaption.ForeColor.IsEmpty) caption.ForeColor = AppearanceCaption.ForeColor; };
            AppearanceDescription.Changed += (s, e) => { if (AppearanceDescription.Options.UseFont) description.Font = AppearanceDescription.Font; if (!AppearanceDescription.ForeColor.IsEmpty) description.ForeColor = AppearanceDescription.ForeColor; };
            Size = new Size(246, 66);
        }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        /// <summary>
        /// AutoHeight, ContentAlignment, WaitAnimationType and LineAnimationElementType are held
        /// but never applied in this stub. In the suite they size the panel, align its content and
        /// pick the wait animation.
        /// </summary>
        public bool AutoHeight { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public WaitAnimationType WaitAnimationType { get; set; }
        public LineAnimationElementType LineAnimationElementType { get; set; }
    }
    public enum WaitAnimationType { Default, Image, Ring, Line, Bar }
    public enum LineAnimationElementType { Default, Circle, Rectangle, Triangle }

    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false; Size = new Size(246, 73); }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{

    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // Shows a wait form (or splash screen) of the given type on the UI thread and closes it again.
    public class SplashScreenManager : Component
    {
        static SplashScreenManager defaultManager;
        readonly Form parent;
        readonly Type formType;
        Form shown;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the form appears and disappears at once. The
        /// suite fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { parent = parentForm; formType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, int closingDelay) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { ClosingDelay = closingDelay; }
        public static SplashScreenManager Default => defaultManager;
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => shown != null && shown.Visible;
        /// <summary>
        /// The form is created and shown on the calling thread and painted once through
        /// Application.DoEvents. It therefore stops repainting while that thread stays busy,
        /// whereas the suite runs splash and wait forms on a thread of their own.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            shown = formType != null && typeof(Form).IsAssignableFrom(formType) ? (Form)Activator.CreateInstance(formType) : new DevExpress.XtraWaitForm.WaitForm();
            shown.ShowInTaskbar = false;
            if (parent != null) { shown.StartPosition = FormStartPosition.CenterParent; shown.Owner = parent; }
            shown.Show();
            Application.DoEvents();
            shown.Refresh();
            defaultManager = this;
        }
        public void CloseWaitForm()
        {
            var f = shown; shown = null;
            if (f == null) return;
            if (ClosingDelay > 0) Thread.Sleep(Math.Min(ClosingDelay, 1000));
            f.Close(); f.Dispose();
            if (defaultManager == this) defaultManager = null;
        }
        public void SetWaitFormCaption(string caption) { if (shown is DevExpress.XtraWaitForm.WaitForm w) w.SetCaption(caption); else if (shown != null) shown.Text = caption; }
        public void SetWaitFormDescription(string description) { (shown as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); }
        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);
        /// <summary>
        /// throwExceptionIfAlreadyOpened is ignored. Each call builds a new manager, whose
        /// IsSplashFormVisible is false, so a second call opens a second form and becomes Default.
        /// The suite throws when a form is already open and the flag is true.
        /// </summary>
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            var m = new SplashScreenManager(parent, type, useFadeIn, useFadeOut);
            m.ShowWaitForm();
        }
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parent, type, useFadeIn, useFadeOut, false);
        public static void CloseForm() => defaultManager?.CloseWaitForm();
        /// <summary>
        /// throwExceptionIfAlreadyClosed is ignored, so with no form open the call does nothing.
        /// The suite throws in that case when the flag is true.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm();
        /// <summary>
        /// closingDelay and parent are ignored as well. The Default manager's own ClosingDelay
        /// applies.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parent) => CloseForm();
        public static void ShowDefaultWaitForm() => ShowForm(typeof(DevExpress.XtraWaitForm.WaitForm));
        public static void ShowDefaultWaitForm(string caption, string description) { ShowDefaultWaitForm(); defaultManager?.SetWaitFormCaption(caption); defaultManager?.SetWaitFormDescription(description); }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Manual, Auto, Default }

    // Checks the validation rules set on controls. The code sets none (no SetValidationRule call),
    // so every control passes, as with the suite's provider without rules.
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; } = ValidationMode.Default;
        public void BeginInit() { }
        public void EndInit() { }
        public bool Validate() => true;
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class DefaultEditor
    {
        public DefaultEditor() { }
        public DefaultEditor(Type editingType, RepositoryItem edit) { EditingType = editingType; Edit = edit; }
        public Type EditingType { get; set; }
        public RepositoryItem Edit { get; set; }
    }
    public class DefaultEditors : List<DefaultEditor> { }
}

namespace DevExpress.XtraVerticalGrid
{
    // A property grid over an object (the WinForms PropertyGrid).
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        /// <summary>
        /// DefaultEditors and RepositoryItems are held only, and the WinForms PropertyGrid
        /// underneath edits with its own type editors. The suite picks each row's editor from
        /// these.
        /// </summary>
        public DevExpress.XtraVerticalGrid.Rows.DefaultEditors DefaultEditors { get; } = new DevExpress.XtraVerticalGrid.Rows.DefaultEditors();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs { }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// This is a plain panel, so child controls keep the bounds they are given. The suite's control
    /// arranges them through layout items.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraDataLayout { public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl { } }

// Namespaces that the code names in using directives only.
namespace DevExpress.XtraRichEdit { public class RichEditControl : RichTextBox { } }
namespace DevExpress.XtraRichEdit.API.Native { public class Document { } }
namespace DevExpress.XtraRichEdit.Model { public class DocumentModel { } }
namespace DevExpress.XtraRichEdit.Import.OpenXml { public class OpenXmlDocumentImporterOptions { } }

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        Control PopupWindow { get; }
        bool SuppressCloseOnOuterMouseClick { get; }
        void ClosePopup();
    }
}
namespace DevExpress.Utils.About { public static class AboutHelper { } }
namespace DevExpress.LookAndFeel.Design { public class UserLookAndFeelDefault { } }
namespace DevExpress.LookAndFeel.Registrator { public class LookAndFeelPainterHelper { } }
namespace DevExpress.XtraEditors.SearchControlProviders { public interface ISearchControlClient { } }
namespace DevExpress.XtraEditors.Popup { public class PopupBaseForm : Form { } }
namespace DevExpress.XtraEditors.Registrator { public class EditorClassInfo { } }
namespace DevExpress.XtraEditors.ViewInfo { public class BaseEditViewInfo { } }
namespace DevExpress.XtraEditors.Filtering { public class FilterControl : Control { } }
namespace DevExpress.XtraEditors.Filtering.Templates { public class FilterEditorTemplate { } }
