using System;
using System.Data;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class MutliSelect : UserControl
    {
        #region 属性

        bool isShowUpDown = false;
        /// <summary>
        /// Has no setter, so the up and down buttons are always reported as hidden.
        /// </summary>
        public bool IsShowUpDown
        {
            get { return isShowUpDown; }
        }

        /// <summary>
        /// Read-only and null until something assigns the field.
        /// </summary>
        DataSet dataSource;
        public DataSet DataSource
        {
            get { return this.dataSource; }
        }

        int hideFieldCount = 0;
        public int HideFieldCount
        {
            get { return hideFieldCount; }
        }
 

        bool isAllowSort = false;
        public bool IsAllowSort
        {
            get
            {
                return isAllowSort;
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private Panel panel1;
        private Panel panel2;
        private Button button_up;
        private Button button_down;
        private Button button_UpAll;
        private Button button_DownAll;
        private Button button2;
        private Button button4;

        public MutliSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both grids share this handler, so any change of selection re-checks which buttons are
        /// enabled.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateButtonState();
        }

        /// <summary>
        /// Lets callers that change the grids from outside bring the buttons back in line with
        /// them.
        /// </summary>
        public void ResetState()
        {
           this.UpdateButtonState();
        }

        /// <summary>
        /// Each button handler moves rows first and only then refreshes the buttons, so the buttons
        /// match the grids after the move.
        /// </summary>
        private void Button_up_Click(object sender, EventArgs e)
        {
            this.MoveUp();
            this.UpdateButtonState();
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            this.MoveDown();
            this.UpdateButtonState();
        }

        private void button_UpAll_Click(object sender, EventArgs e)
        {
            this.MoveUpAll();
            this.UpdateButtonState();
        }

        private void button_DownAll_Click(object sender, EventArgs e)
        {
            this.MovedownAll();
            this.UpdateButtonState();
        }

        /// <summary>
        /// Clears the rows and then updates the buttons to match the emptied grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.ClearUP();
            this.UpdateButtonState(); 
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.ClearDown();
            this.UpdateButtonState();
        }

        /// <summary>
        /// A double-click on a grid does the same as the up button.
        /// </summary>
        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            this.MoveUp();
            this.UpdateButtonState();
        }
    }
}
