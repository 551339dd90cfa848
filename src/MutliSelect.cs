/*
 * A two-grid chooser: the upper grid shows the chosen rows in DataSet table 0 and the lower grid
 * shows the candidates in table 1. Buttons and double-clicks move the selected rows, or all rows,
 * by importing them into one table and removing them from the other, and every action ends with
 * UpdateButtonState. That method enables each button from the grids' selections and row counts.
 * SetDataSource must run before any move or clear, because those index straight into the DataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class MutliSelect : UserControl
    {
        #region 属性

        /// <summary>
        /// Has only a getter and stays false in this class.
        /// </summary>
        bool isShowUpDown = false;
        public bool IsShowUpDown
        {
            get { return isShowUpDown; }
        }

        DataSet dataSource;
        public DataSet DataSource
        {
            get { return this.dataSource; }
        }

        /// <summary>
        /// Has no setter here, so it stays 0 and every column is shown.
        /// </summary>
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
        private Button button_ClearUp;
        private Button button_ClearDown;

        public MutliSelect()
        {
            InitializeComponent();
            // Sets the buttons' enabled state before any data is bound.
            this.UpdateButtonState();
        }

        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateButtonState();
        }

        /// <summary>
        /// Lets a caller bring the buttons back in line after changing the grids from outside.
        /// </summary>
        public void ResetState()
        {
           this.UpdateButtonState();
        }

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

        private void button_ClearUp_Click(object sender, EventArgs e)
        {
            this.ClearUP();
            this.UpdateButtonState(); 
        }

        private void button_ClearDown_Click(object sender, EventArgs e)
        {
            this.ClearDown();
            this.UpdateButtonState();
        }

        /// <summary>
        /// The loaded rows become the candidates (the second table, in the lower grid). The first
        /// time, the chosen table (the first, in the upper grid) starts empty with the same columns;
        /// later, the rows chosen earlier stay chosen.
        /// </summary>
        public void SetDataSource(DataTable table)
        {
            if (this.dataSource == null)
            {
                // Clone copies the columns but no rows, so the chosen table can take imported
                // candidate rows.
                DataTable chosen = table.Clone();
                chosen.TableName = "Chosen";
                this.dataSource = new DataSet();
                this.dataSource.Tables.Add(chosen);
            }
            else
            {
                // On later calls the old candidate table at index 1 is dropped, so the new one
                // takes index 1 while the chosen table stays at index 0.
                this.dataSource.Tables.RemoveAt(1);
            }
            this.dataSource.Tables.Add(table);
            BindGrid(this.dataGridView1, this.dataSource.Tables[0], this.hideFieldCount, this.isAllowSort);
            BindGrid(this.dataGridView2, table, this.hideFieldCount, this.isAllowSort);
            this.UpdateButtonState();
        }

        internal static void BindGrid(DataGridView grid, DataTable table, int hideFieldCount, bool isAllowSort)
        {
            grid.DataSource = table;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Hiding works by position; for example, 2 hides columns 0 and 1.
                column.Visible = column.Index >= hideFieldCount;
                column.SortMode = isAllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void UpdateButtonState()
        {
            // Moving up takes candidates from the lower grid, so it needs a selection there;
            // moving down needs a selection in the upper grid.
            this.button_up.Enabled = this.dataGridView2.SelectedRows.Count > 0;
            this.button_down.Enabled = this.dataGridView1.SelectedRows.Count > 0;
            // The move-all and clear buttons depend only on whether a grid has rows.
            this.button_UpAll.Enabled = this.button_ClearDown.Enabled = this.dataGridView2.Rows.Count > 0;
            this.button_DownAll.Enabled = this.button_ClearUp.Enabled = this.dataGridView1.Rows.Count > 0;
        }

        public void MoveUp()
        {
            this.MoveRows(this.dataGridView2, 1, 0);
        }

        public void MoveDown()
        {
            this.MoveRows(this.dataGridView1, 0, 1);
        }

        public void MoveUpAll()
        {
            // SelectedRows lists rows only when the grid selects whole rows, so this depends on
            // the grid's selection mode.
            this.dataGridView2.SelectAll();
            this.MoveUp();
        }

        public void MovedownAll()
        {
            this.dataGridView1.SelectAll();
            this.MoveDown();
        }

        /// <summary>
        /// Drops the rows of the upper grid; ClearDown those of the lower.
        /// </summary>
        public void ClearUP()
        {
            // The dropped rows are not moved to the other table; they are gone from both grids.
            this.dataSource.Tables[0].Rows.Clear();
        }

        public void ClearDown()
        {
            this.dataSource.Tables[1].Rows.Clear();
        }

        /// <summary>
        /// The rows selected in the grid keep their values and go from one table to the other.
        /// </summary>
        void MoveRows(DataGridView grid, int from, int to)
        {
            // The DataRows are collected into an array first, because removing rows from the bound
            // table changes the grid's SelectedRows while it would still be read.
            DataRow[] rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(row => ((DataRowView)row.DataBoundItem).Row).ToArray();
            foreach (DataRow row in rows)
            {
                // ImportRow adds a copy with the same values and row state, and only afterwards is
                // the original removed from its source table.
                this.dataSource.Tables[to].ImportRow(row);
                this.dataSource.Tables[from].Rows.Remove(row);
            }
        }

        /// <summary>
        /// Whichever grid raised the double-click, the rows selected in the lower grid move up.
        /// </summary>
        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            this.MoveUp();
            this.UpdateButtonState();
        }
    }
}
