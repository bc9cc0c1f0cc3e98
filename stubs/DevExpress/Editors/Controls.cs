// Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask of the DevExpress WinForms suite:
// editor buttons, item collections, enums and event arguments of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Minus, Plus, OK, Delete, Undo, Redo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum StyleIndeterminate { Grayed, Unchecked, Checked, Inactive, InactiveChecked }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSuggest }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ProgressViewStyle { Broken, Solid }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    public class EditorButtonImageOptions
    {
        public EditorButtonImageOptions() { }
        public EditorButtonImageOptions(Image image) { Image = image; }
        public Image Image { get; set; }
        public object SvgImage { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool EnableTransparency { get; set; } = true;
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    // A button beside an edit's text: Kind gives its glyph, Caption its text.
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; ImageOptions.Location = imageLocation; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image) { Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; if (appearance != null) Appearance.Assign(appearance); }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions?.Location ?? DevExpress.XtraEditors.ImageLocation.Default, imageOptions?.Image) { ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; if (appearance != null) Appearance.Assign(appearance); }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        bool enabled = true, visible = true;
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsLeft { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public HorzAlignment ImageAlignment { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public int Index => Collection?.IndexOf(this) ?? -1;
        public EditorButtonCollection Collection { get; internal set; }
        internal event EventHandler Changed;
        // The text its WinForms button shows.
        internal string GlyphText()
        {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            switch (Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Glyph: return "";
                default: return "…";
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public EditorButton this[int index] => (EditorButton)List[index];
        internal Action BeforeAdd;
        public int Add(EditorButton button) { BeforeAdd?.Invoke(); button.Collection = this; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public void Insert(int index, EditorButton button) { BeforeAdd?.Invoke(); button.Collection = this; List.Insert(index, button); }
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        public void Assign(EditorButtonCollection c) { Clear(); if (c != null) foreach (EditorButton b in c) Add(b); }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        protected override void OnRemoveComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
    }

    public enum StringId { XtraSaveFileText }
    // The texts that the editors show; a program may install its own (Active) to change them.
    public class Localizer
    {
        static Localizer active;
        public static Localizer Active { get => active ?? (active = new Localizer()); set => active = value; }
        public virtual string GetLocalizedString(StringId id) => id == StringId.XtraSaveFileText ? "Saving file" : id.ToString();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public string WindowText { get; set; }
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class LookUpEditAutoSuggestEventArgs : EventArgs
    {
        public LookUpEditAutoSuggestEventArgs(string text) { Text = text; }
        public string Text { get; }
        public System.Threading.CancellationToken CancellationToken { get; set; }
        // The rows to suggest for the typed text; the edit awaits them and shows them as its list.
        public System.Threading.Tasks.Task<System.Collections.ICollection> QuerySuggestions { get; set; }
        // The wait animation's shortest showing (the stand-in shows no animation).
        public void SetMinimumAnimationDuration(TimeSpan t) { }
        public void SetMinimumAnimationDuration(int milliseconds) { }
    }
    public delegate void LookUpEditAutoSuggestEventHandler(object sender, LookUpEditAutoSuggestEventArgs e);


    // A column of a look-up edit's drop-down list.
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get => FormatInfo.FormatType; set => FormatInfo.FormatType = value; }
        public string FormatString { get => FormatInfo.FormatString; set => FormatInfo.FormatString = value; }
        public FormatInfo FormatInfo { get; } = new FormatInfo();
        public HorzAlignment Alignment { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public string GetDisplayText(object v) => FormatInfo.GetDisplayText(v);
    }
    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; } }
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, LookUpColumnInfo column) => List.Insert(index, column);
        public void Remove(LookUpColumnInfo column) => List.Remove(column);
        public int IndexOf(LookUpColumnInfo column) => List.IndexOf(column);
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in List) if (c.Visible) n++; return n; } }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }
    public class ComboBoxItemCollection : CollectionBase
    {
        int update;
        public event CollectionChangeEventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public int IndexOf(object item) { int i = List.IndexOf(item); if (i >= 0 || item == null) return i; for (int k = 0; k < List.Count; k++) if (Equals(List[k]?.ToString(), item.ToString()) && List[k] is ComboBoxItem) return k; return -1; }
        public bool Contains(object item) => IndexOf(item) >= 0;
        public void BeginUpdate() => update++;
        public void EndUpdate() { if (--update <= 0) { update = 0; Raise(CollectionChangeAction.Refresh, null); } }
        public void Assign(ComboBoxItemCollection c) { BeginUpdate(); Clear(); if (c != null) foreach (var i in c) List.Add(i); EndUpdate(); }
        void Raise(CollectionChangeAction a, object o) { if (update == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(a, o)); }
        protected override void OnInsertComplete(int index, object value) => Raise(CollectionChangeAction.Add, value);
        protected override void OnRemoveComplete(int index, object value) => Raise(CollectionChangeAction.Remove, value);
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Raise(CollectionChangeAction.Refresh, newValue);
        protected override void OnClearComplete() => Raise(CollectionChangeAction.Refresh, null);
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : base(value) { Description = value?.ToString(); }
        public ImageComboBoxItem(string description, object value) : base(value) { Description = description; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(value?.ToString(), value, imageIndex) { }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? base.ToString();
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(RadioGroupItem item) => List.Remove(item);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < List.Count; i++) if (Equals(this[i].Value, value) || value != null && this[i].Value != null && value.ToString() == this[i].Value.ToString()) return i; return -1; }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        protected override void OnRemoveComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
    }


    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, DateTimeOffset, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public void Assign(MaskProperties m) { if (m == null) return; MaskType = m.MaskType; EditMask = m.EditMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; BeepOnError = m.BeepOnError; IgnoreMaskBlank = m.IgnoreMaskBlank; SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; PlaceHolder = m.PlaceHolder; AutoComplete = m.AutoComplete; }
        // A number as typed or as shown: a percent text ("1.50 %", as the "p" format shows 0.015) reads back divided by 100.
        internal static bool TryParseNumber(string text, out decimal value)
        {
            // Numbers are read with the current culture, and the Culture property is ignored here.
            // In DevExpress, a mask uses Culture when it is set.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            var t = (text ?? "").Trim();
            bool percent = t.Contains(culture.NumberFormat.PercentSymbol);
            if (percent) t = t.Replace(culture.NumberFormat.PercentSymbol, "").Trim();
            if (!decimal.TryParse(t, System.Globalization.NumberStyles.Any, culture, out value)) return false;
            if (percent) value /= 100;
            return true;
        }
        // Whether the typed text fits the mask (numbers for Numeric, a date for DateTime, the pattern for RegEx).
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric: return TryParseNumber(text, out _);
                // Any text that DateTime.TryParse accepts in the current culture fits here,
                // whatever the EditMask holds. DevExpress holds typed dates to the format that
                // EditMask gives.
                case MaskType.DateTime: case MaskType.DateTimeAdvancingCaret: return DateTime.TryParse(text, out _);
                case MaskType.RegEx:
                    try { return string.IsNullOrEmpty(EditMask) || System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
                // Simple, Regular and the remaining mask kinds accept any text in this stub.
                // DevExpress editors hold typed text to those masks.
                default: return true;
            }
        }
    }
}
