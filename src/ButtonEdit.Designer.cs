using System.Drawing;
using System.Windows.Forms;

namespace Regent.TControls
{
    partial class ButtonEdit
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.textBox = new TextBox();
            this.button = new Button();
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel.Controls.Add(this.textBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.button, 1, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Margin = new Padding(2, 3, 0, 0);
            this.textBox.MouseClick += new MouseEventHandler(this.textBox_MouseClick);
            this.button.Dock = DockStyle.Fill;
            this.button.Margin = new Padding(0);
            this.button.Text = "...";
            this.button.Click += new System.EventHandler(this.button_Click);
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel);
            this.Padding = new Padding(1);
            this.Size = new Size(150, 22);
        }
    }
}
