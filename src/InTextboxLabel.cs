/*
 * Shows a grey hint label inside a text box while the box is empty and not focused. The
 * constructor subscribes to the box's Enter, Leave and TextChanged events and docks the label over
 * the box as a child control. Clicking the label focuses the box, which raises Enter and hides the
 * label.
 */
using System;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class InTextboxLabel
    {
        protected TextBoxBase box;
        protected string hint;
        protected Label label;


        public InTextboxLabel(TextBoxBase box, string hint)
        {
            this.box = box;
            this.hint = hint;


            box.Enter += new EventHandler(box_Enter);
            box.Leave += new EventHandler(box_Leave);
            box.TextChanged += new EventHandler(box_TextChanged);

            label = new Label();
            label.Text = hint;
            label.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            box.Controls.Add(label);
            label.Dock = DockStyle.Fill;
            label.Click += new EventHandler(label_Click);

            // Text already in the box keeps the hint hidden from the start.
            label.Visible = String.IsNullOrEmpty(box.Text);

        }

        void box_Enter(object sender, EventArgs e)
        {
            label.Hide();
        }

        void box_Leave(object sender, EventArgs e)
        {
            label.Visible = String.IsNullOrEmpty(box.Text);
        }

        void box_TextChanged(object sender, EventArgs e)
        {
            // The focus check stops the hint from appearing while the user clears the box by
            // typing.
            label.Visible = String.IsNullOrEmpty(box.Text) && !box.Focused;
        }

        void label_Click(object sender, EventArgs e)
        {
            box.Focus();
        }
    }
}
