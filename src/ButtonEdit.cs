/*
 * A user control that puts a text box and a button side by side in a table layout, paints its own
 * one-pixel border and passes the button's click on as ButtonClick. Text reads and writes the
 * inner text box, while Value is a separate object that the control does not fill by itself.
 * Derived picker boxes handle ButtonClick, open a picker, then call SetValue with the chosen
 * DataRows, which fills Value and Text as comma-joined lists from two columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Regent.TControls
{
    public partial class ButtonEdit : UserControl
    {
        #region 属性

        /// <summary>
        /// Has only a getter, and nothing in this class changes it from true.
        /// </summary>
        bool isAlwaysVisibleButton = true;
        public bool IsAlwaysVisibleButton
        {
            get { return isAlwaysVisibleButton; }
        }

        /// <summary>
        /// Starts as the hex color #7F9DB9; the one-pixel border is painted in it.
        /// </summary>
        Color borderColor = ColorTranslator.FromHtml("#7F9DB9");
        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Off by default; when on, a click into the text selects all of it.
        /// </summary>
        bool selectText = false;
        public bool SelectText
        {
            get { return selectText; }
            set { selectText = value; }
        }

        /// <summary>
        /// Declared without override, so it hides the base Text; the caption shown is the inner
        /// text box's contents.
        /// </summary>
        public string Text
        {
            get { return this.textBox.Text; }
            set { this.textBox.Text = value; }
        }

        object value;
        /// <summary>
        /// Kept apart from Text; SetValue stores a comma-joined string here, but callers may put
        /// any object in it.
        /// </summary>
        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        BorderStyle borderStyle = BorderStyle.FixedSingle;
        /// <summary>
        /// Hides the base BorderStyle. While it is FixedSingle, the control paints its own one-pixel
        /// border in BorderColor.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return this.borderStyle; }
            set { this.borderStyle = value; this.Invalidate(); }
        }
        
        /// <summary>
        /// Mirrors the inner text box and has no setter here.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.textBox.ReadOnly; }
        }
        public Button EditButton
        {
            get { return this.button; }
        }

        public TextBox TextBox
        {
            get { return this.textBox; }
        }

        /// <summary>
        /// The setter ignores the value it is given and sets white.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = Color.White; }
        }

        /// <summary>
        /// Hides Control.Enabled and returns only the enabled field, which starts true; it neither
        /// reads nor sets the base control's Enabled.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return enabled;
            }
        }
        #endregion

        public event EventHandler ButtonClick;

        bool enabled = true;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private Button button;
        private TextBox textBox;

        public ButtonEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base paints first, and the border is then drawn along the edge of the client
        /// rectangle; any BorderStyle other than FixedSingle draws nothing extra here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.borderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, this.borderColor, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Value and Text from the chosen rows; Text falls back to valueField.
        /// </summary>
        protected void SetValue(DataRow[] rows, string valueField, string captionField)
        {
            // An empty or null captionField makes Text show the same column as Value.
            string textField = String.IsNullOrEmpty(captionField) ? valueField : captionField;
            // Example: rows with Id 3 and 7 give "3,7"; zero rows give an empty string, and a
            // DBNull cell adds an empty entry.
            this.Value = String.Join(",", Array.ConvertAll(rows, row => row[valueField].ToString()));
            // The entries come in the same row order as Value, so the i-th name in Text belongs to
            // the i-th key in Value.
            this.Text = String.Join(",", Array.ConvertAll(rows, row => row[textField].ToString()));
        }

        private void textBox_MouseClick(object sender, EventArgs e)
        {
            if (this.SelectText)
            {
                this.textBox.SelectAll();
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Focus moves to the text box before ButtonClick is raised, so handlers that open a
            // modal picker start from a focused box.
            this.textBox.Focus();

            // With no subscribers, the click does nothing beyond moving focus. The inner button is
            // passed as the sender.
            if (this.ButtonClick != null)
            {
                this.ButtonClick(this.button, new EventArgs());
            }
        }
    }
}
