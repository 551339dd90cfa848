using System;
using System.Windows.Forms;

namespace Regent.TControls
{
    partial class MultiSelectPanel
    {
        private Button queryButton;

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.queryButton = new Button();
            this.mutliSelect = new MutliSelect();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.mutliSelect);
            this.splitContainer1.Size = new System.Drawing.Size(560, 440);
            this.splitContainer1.SplitterDistance = 34;
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.queryButton, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.RowCount = 1;
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.queryButton.Text = "Query";
            this.queryButton.Click += new EventHandler(this.queryButton_Click);
            this.mutliSelect.Dock = DockStyle.Fill;
            this.Controls.Add(this.splitContainer1);
            this.Size = new System.Drawing.Size(560, 440);
        }
    }
}
