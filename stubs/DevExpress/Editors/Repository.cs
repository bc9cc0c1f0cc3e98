// Stand-in for DevExpress.XtraEditors.Repository of the DevExpress WinForms suite: the settings objects
// (an edit's Properties, a grid column's in-place editor) that hold an editor's options and events.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public virtual string EditorTypeName => "BaseEdit";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        bool readOnly, enabled = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool IsLoading { get; private set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CancelEventHandler Validating;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseDoubleClick(object sender) => DoubleClick?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEnter(object sender) => Enter?.Invoke(sender, EventArgs.Empty);
        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);
        internal void RaiseMouseUp(object sender, MouseEventArgs e) => MouseUp?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var a = new ConvertEditValueEventArgs(value); ParseEditValue(sender, a); return a.Value;
        }
        internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            var a = new ConvertEditValueEventArgs(value); FormatEditValue(sender, a); return a.Value;
        }
        protected internal virtual void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); OwnerEdit?.OnPropertiesChanged(); }
        /// <summary>
        /// BeginInit only sets IsLoading in this stub: setters such as ReadOnly and Enabled still
        /// call OnPropertiesChanged during initialization, and so still notify OwnerEdit, whereas
        /// DevExpress holds change notifications back while the item is loading and issues them
        /// once the load ends.
        /// </summary>
        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        /// <summary>
        /// BeginUpdate has an empty body in this stub, so each property set between it and
        /// EndUpdate still raises PropertiesChanged and notifies OwnerEdit at once, and EndUpdate
        /// then adds one more notification; in DevExpress, BeginUpdate locks these notifications
        /// until the matching EndUpdate, which raises a single one.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnPropertiesChanged();
        // The text that this editor shows for a value (formatted, NullText for none, CustomDisplayText applied).
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText : (format ?? DisplayFormat).GetDisplayText(editValue);
            if (CustomDisplayText != null) { var a = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(this, a); text = a.DisplayText; }
            return text ?? "";
        }
        public virtual BaseEdit CreateEditor() => new TextEdit();
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled); AppearanceReadOnly.Assign(item.AppearanceReadOnly); AppearanceFocused.Assign(item.AppearanceFocused);
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            readOnly = item.ReadOnly; enabled = item.Enabled; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle; NullText = item.NullText; AllowFocused = item.AllowFocused;
            EditValueChangedFiringMode = item.EditValueChangedFiringMode; Tag = item.Tag; Name = item.Name;
            EditValueChanged += (s, e) => item.EditValueChanged?.Invoke(s, e);
            EditValueChanging += (s, e) => item.EditValueChanging?.Invoke(s, e);
            Validating += (s, e) => item.Validating?.Invoke(s, e);
            ParseEditValue += (s, e) => item.ParseEditValue?.Invoke(s, e);
            FormatEditValue += (s, e) => item.FormatEditValue?.Invoke(s, e);
            CustomDisplayText += (s, e) => item.CustomDisplayText?.Invoke(s, e);
            Click += (s, e) => item.Click?.Invoke(s, e);
            DoubleClick += (s, e) => item.DoubleClick?.Invoke(s, e);
            KeyDown += (s, e) => item.KeyDown?.Invoke(s, e);
            KeyPress += (s, e) => item.KeyPress?.Invoke(s, e);
            KeyUp += (s, e) => item.KeyUp?.Invoke(s, e);
            Enter += (s, e) => item.Enter?.Invoke(s, e);
            Leave += (s, e) => item.Leave?.Invoke(s, e);
        }
        public virtual RepositoryItem Clone()
        {
            var r = (RepositoryItem)Activator.CreateInstance(GetType());
            r.Assign(this);
            return r;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        int maxLength;
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        CharacterCasing casing;
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }
        public ContextItemImageOptions ContextImageOptions { get; } = new ContextItemImageOptions();
        public override BaseEdit CreateEditor() => new TextEdit();
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime))
            { try { return f.ToString(Mask.EditMask, System.Globalization.CultureInfo.CurrentCulture); } catch (FormatException) { } }
            return base.GetDisplayText(format, editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.Assign(t.Mask); maxLength = t.MaxLength; passwordChar = t.PasswordChar; casing = t.CharacterCasing; NullValuePrompt = t.NullValuePrompt; AllowNullInput = t.AllowNullInput; }
        }
    }

    public class ContextItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public DefaultBoolean AllowGlyphSkinning { get; set; } public ContentAlignment Alignment { get; set; } }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            Buttons.Add(new EditorButton());
            Buttons.BeforeAdd = () => { if (IsLoading && defaultButtons) { defaultButtons = false; Buttons.Clear(); } };
        }
        // The buttons that an editor starts with; a designer's Buttons.AddRange (between BeginInit and EndInit)
        // stands in place of them, as the designer wrote out the whole list.
        bool defaultButtons = true;
        public override void EndInit() { defaultButtons = false; OnDesignerButtons(); base.EndInit(); }
        protected virtual void OnDesignerButtons() { }
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new ButtonEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                Buttons.Assign(b.Buttons); textEditStyle = b.TextEditStyle;
                ButtonClick += (s, e) => b.ButtonClick?.Invoke(s, e);
                ButtonPressed += (s, e) => b.ButtonPressed?.Invoke(s, e);
            }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public override string EditorTypeName => "PopupBaseEdit";
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public Keys CloseUpKey { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { var a = new CancelEventArgs(); QueryPopUp?.Invoke(sender, a); return !a.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { var a = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, a); return !a.Cancel; }
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p)
            {
                QueryPopUp += (s, e) => p.QueryPopUp?.Invoke(s, e);
                Popup += (s, e) => p.Popup?.Invoke(s, e);
                CloseUp += (s, e) => p.CloseUp?.Invoke(s, e);
                Closed += (s, e) => p.Closed?.Invoke(s, e);
            }
        }
    }
    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase { }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ComboBoxEdit";
        ComboBoxItemCollection items;
        public ComboBoxItemCollection Items => items ?? (items = CreateItems());
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Assign(c.Items); DropDownRows = c.DropDownRows; }
        }
    }


    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d";
        }
        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties => CalendarTimeProperties;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public DevExpress.XtraEditors.Repository.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateOnError DateOnError { get; set; }
        public override BaseEdit CreateEditor() => new DateEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) { MinValue = d.MinValue; MaxValue = d.MaxValue; NullDate = d.NullDate; }
        }
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView }
    public enum DateOnError { Today, Null, NullDate }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons[0].Kind = ButtonPredefines.SpinUp; DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T"; }
        public override string EditorTypeName => "TimeEdit";
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public override BaseEdit CreateEditor() => new TimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Buttons[0].Kind = ButtonPredefines.SpinUp;
            Buttons.Add(new EditorButton(ButtonPredefines.SpinDown));
            Mask.MaskType = MaskType.Numeric; Mask.EditMask = "N00";
        }
        // The designer writes the spin buttons as one plain button: it stands for the up/down pair.
        protected override void OnDesignerButtons()
        {
            foreach (EditorButton b in Buttons) if (b.Kind == ButtonPredefines.SpinUp || b.Kind == ButtonPredefines.SpinDown) return;
            if (Buttons.Count == 0) return;
            Buttons[0].Kind = ButtonPredefines.SpinUp;
            Buttons.Insert(1, new EditorButton(ButtonPredefines.SpinDown));
        }
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit();
        internal decimal Clamp(decimal v) => MinValue == 0 && MaxValue == 0 ? v : Math.Min(MaxValue, Math.Max(MinValue, v));
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
    }


    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "MemoExEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        public override BaseEdit CreateEditor() => new MemoExEdit();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public event DevExpress.Utils.OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, DevExpress.Utils.OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
        public override BaseEdit CreateEditor() => new HyperLinkEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";
        string caption = "Check";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        CheckStyles checkStyle;
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new CheckEdit();
        // The check state that a value stands for.
        public CheckState GetStateByValue(object value)
        {
            if (Equals(value, ValueChecked) || value is bool b && b && ValueChecked is bool) return CheckState.Checked;
            if (Equals(value, ValueUnchecked) || value is bool b2 && !b2 && ValueUnchecked is bool) return CheckState.Unchecked;
            if (value == null || value is DBNull) return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            try { if (ValueChecked != null && Equals(Convert.ChangeType(value, ValueChecked.GetType()), ValueChecked)) return CheckState.Checked; } catch (Exception) { }
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        public override string GetDisplayText(FormatInfo format, object editValue) => GetStateByValue(editValue) == CheckState.Checked ? "Checked" : "Unchecked";
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c)
            {
                caption = c.Caption; checkStyle = c.CheckStyle; RadioGroupIndex = c.RadioGroupIndex; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; NullStyle = c.NullStyle;
                CheckedChanged += (s, e) => c.CheckedChanged?.Invoke(s, e);
            }
        }
    }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }
    public enum CheckBoxStyle { Default, Custom, CheckBox, Radio, SvgCheckBox1, SvgCheckBox2, SvgRadio1, SvgRadio2, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1, SvgLock1, SvgThumb1, SvgYesNo1 }


    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup();
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue);
        }
    }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public PictureStoreMode PictureStoreMode { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit();
    }
    public enum PictureStoreMode { Default, Image, ByteArray }


    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "ProgressBarControl";
        int minimum, maximum = 100;
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }
    public enum ProgressKind { Horizontal, Vertical }





    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItemCollection() { }
        public RepositoryItemCollection(IComponent owner) { }
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        public RepositoryItem Add(string editorTypeName)
        {
            var t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorTypeName.Replace("Edit", "Edit")) ?? typeof(RepositoryItemTextEdit);
            var r = (RepositoryItem)Activator.CreateInstance(t); Add(r); return r;
        }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.Utils
{
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
