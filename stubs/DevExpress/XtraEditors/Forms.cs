// Stand-in for DevExpress XtraEditors (XtraForm, XtraMessageBox, StyleController, the editor enums) written from
// the program's calls; not the vendor's code. Windows Forms does the work; the look-and-feel settings are stored.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter, MiddleLeft, MiddleRight, TopCenter }
    public enum LabelAutoSizeMode { Default, None }

    /// <summary>A form with stored appearance and skin settings. It must not get properties named after the
    /// enums its subclasses use unqualified (WordWrap, ImageLocation, HorzAlignment ...).</summary>
    public class XtraForm : Form
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        public AppearanceObject Appearance { get { return _appearance; } }
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }

        /// <summary>The dialogs end ShowDialog with Hide(). Under Mono that leaves the forms the dialog disabled
        /// (the owner, an outer dialog) disabled, so for a modal form Hide sets DialogResult Cancel instead,
        /// which ends ShowDialog the same way (hidden, not disposed) and enables them again.</summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.SetVisibleCore(value);
        }
    }

    /// <summary>Modal message box returning the button pressed. Called from worker threads with a control as
    /// owner, so the call is marshalled to the owner's thread when needed.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None); }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(control, text, caption, buttons, icon)));
            DialogResult result = owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
            // Mono leaves the closed box undisposed and owned by a form; left until exit, it can crash the shutdown.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                foreach (Form owned in form.OwnedForms)
                    if (!owned.Visible && owned.GetType().Name == "MessageBoxForm") owned.Dispose();
            return result;
        }
    }

    /// <summary>A shared look-and-feel holder. The program attaches it to no control, so it only stores settings.</summary>
    public class StyleController : Component, ISupportInitialize
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        public StyleController(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows the string ToolTip property of an editor through a Windows Forms tool tip owned by the control.</summary>
    internal static class EditorToolTip
    {
        internal static void Set(Control control, ref System.Windows.Forms.ToolTip tip, string text)
        {
            if (tip == null)
            {
                System.Windows.Forms.ToolTip created = new System.Windows.Forms.ToolTip();
                control.Disposed += delegate { created.Dispose(); };
                tip = created;
            }
            tip.SetToolTip(control, text);
        }
    }
}

// The program only imports these namespaces.
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraTreeList { internal static class NamespacePlaceholder { } }
