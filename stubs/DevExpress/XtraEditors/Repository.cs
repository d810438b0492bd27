// Stand-in for DevExpress XtraEditors' settings objects (DevExpress.XtraEditors.Repository, .Controls, .Mask),
// written from the program's calls; not the vendor's code. Each editor's "Properties" object forwards the settings
// that matter at run time to the Windows Forms control underneath and stores the rest.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum BorderStyles { NoBorder }

    /// <summary>A button of a button editor (drop-down arrow and the like); Windows Forms draws its own, so it holds nothing.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>The program's OpenLink handlers read nothing from it.</summary>
    public class OpenLinkEventArgs : EventArgs
    {
        internal OpenLinkEventArgs() { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    // Only the values dlgChangePassword's resources hold.
    public enum MaskType { None }
    public enum AutoCompleteType { Default }

    /// <summary>Input-mask settings; stored only (the program sets no mask that changes input).</summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. An explicitly set Appearance font or colour (e.g. a link's
    /// Transparent background) becomes the control's.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal readonly Control Owner;
        private readonly AppearanceObject _appearance = new AppearanceObject();

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            _appearance.Bind(owner);
        }

        public AppearanceObject Appearance { get { return _appearance; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Settings of an editor with buttons (combo, date, colour).</summary>
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        private readonly EditorButtonCollection _buttons = new EditorButtonCollection();
        internal RepositoryItemButtonEdit(Control owner) : base(owner) { }
        public EditorButtonCollection Buttons { get { return _buttons; } }
    }

    /// <summary>Settings of a text editor, forwarded to the TextBox underneath.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties _mask = new MaskProperties();
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        internal RepositoryItemTextEdit(TextBox owner) : base(owner) { AutoHeight = true; }
        private TextBox Box { get { return (TextBox)Owner; } }

        public char PasswordChar { get { return Box.PasswordChar; } set { Box.PasswordChar = value; } }
        /// <summary>0 means no limit.</summary>
        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value > 0 ? value : 32767; } }
        public bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public string AccessibleName { get { return Owner.AccessibleName; } set { Owner.AccessibleName = value; } }
        public string AccessibleDescription { get { return Owner.AccessibleDescription; } set { Owner.AccessibleDescription = value; } }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool AutoHeight { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public MaskProperties Mask { get { return _mask; } }
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit(TextBox owner) : base(owner) { }
        public ScrollBars ScrollBars { get { return ((TextBox)Owner).ScrollBars; } set { ((TextBox)Owner).ScrollBars = value; } }
    }

    /// <summary>Settings of a combo box; Items is the list the combo shows.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection _items;
        private TextEditStyles _textEditStyle;
        internal RepositoryItemComboBox(ComboBoxEdit owner) : base(owner) { _items = new ComboBoxItemCollection(owner); }
        public ComboBoxItemCollection Items { get { return _items; } }

        /// <summary>Standard lets the user type; the other styles only allow picking an item.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                ((ComboBox)Owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    /// <summary>The items of a combo box editor: the program's own objects, shown by ToString().</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBoxEdit _owner;
        internal ComboBoxItemCollection(ComboBoxEdit owner) { _owner = owner; }

        public int Count { get { return _owner.Items.Count; } }
        public object this[int index] { get { return _owner.Items[index]; } }

        public int Add(object item)
        {
            int index = _owner.Items.Add(item);
            _owner.SyncSelection();
            return index;
        }

        /// <summary>Adds every element of a collection (arrays, CollectionBase lists ...).</summary>
        public void AddRange(IEnumerable items)
        {
            ArrayList list = new ArrayList();
            foreach (object o in items) list.Add(o);
            _owner.Items.AddRange(list.ToArray());
            _owner.SyncSelection();
        }

        public void Clear()
        {
            _owner.Items.Clear();
            _owner.SyncSelection();
        }

        public IEnumerator GetEnumerator() { return _owner.Items.GetEnumerator(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(CheckBox owner) : base(owner) { }
        /// <summary>The text shown next to the check box.</summary>
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemButtonEdit _vistaTimeProperties;
        private DateTime _minValue = DateTime.MinValue, _maxValue = DateTime.MaxValue;
        internal RepositoryItemDateEdit(DateEdit owner) : base(owner) { _vistaTimeProperties = new RepositoryItemButtonEdit(owner); }

        /// <summary>The earliest date the user can pick (DateTime.MinValue: no limit).</summary>
        public DateTime MinValue { get { return _minValue; } set { _minValue = value; ((DateEdit)Owner).SetRange(_minValue, _maxValue); } }
        /// <summary>The latest date the user can pick (DateTime.MaxValue: no limit).</summary>
        public DateTime MaxValue { get { return _maxValue; } set { _maxValue = value; ((DateEdit)Owner).SetRange(_minValue, _maxValue); } }
        /// <summary>Settings of the time part of the drop-down; stored only.</summary>
        public RepositoryItemButtonEdit VistaTimeProperties { get { return _vistaTimeProperties; } }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        internal RepositoryItemHyperLinkEdit(Label owner) : base(owner) { }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal RepositoryItemProgressBar(ProgressBar owner) : base(owner) { }
        public int Minimum { get { return ((ProgressBar)Owner).Minimum; } set { ((ProgressBar)Owner).Minimum = value; } }
        public int Maximum { get { return ((ProgressBar)Owner).Maximum; } set { ((ProgressBar)Owner).Maximum = value; } }
    }
}
