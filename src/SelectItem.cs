/*
 * A check-list picker: SetDataSource adds a boolean select column to a DataTable, moves it to the
 * front and makes it the only column the user can edit in the grid. SelectedRows reads back the
 * rows that are checked. In single-select mode, a ColumnChanged handler on the table unchecks the
 * other rows whenever one is checked, and the check-all box, shown only in multi mode, sets every
 * row. OK and Cancel store DialogResult and close the form the picker sits in, which
 * CommonForm.ShowPicker provides.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class SelectItem : UserControl
    {
        #region 属性
        /// <summary>
        /// The name of the boolean select column that SetDataSource adds; SelectedRows and the
        /// handlers look it up by this name.
        /// </summary>
        public const string ConstSelectFieldName = "F86A9743E725447C95ED8033A00003D2";

        /// <summary>
        /// Has only a getter and stays false, so the constructor hides the filter label and text
        /// box.
        /// </summary>
        bool isShowFilter = false;
        public bool IsShowFilter
        {
            get { return this.isShowFilter; }
        }

        bool isShowAll = true;
        public bool IsShowAll
        {
            get
            {
                return this.isShowAll;
            }
            set
            {
                this.isShowAll = value;
            }
        }

        string primaryKey = "";
        public string PrimaryKey
        {
            get
            {
                return primaryKey;
            }
        }

        DialogResult dialogResult;
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        DataTable dataSource = null;
        public DataTable DataSource
        {
            get { return dataSource; }
        }

        /// <summary>
        /// The setter also hides the check-all box in single mode and shows it in multi mode.
        /// </summary>
        bool isSingleSelect = true;
        public bool IsSingleSelect
        {
            get { return isSingleSelect; }
            set { isSingleSelect = value; this.checkBox1.Visible = !value; }
        }

        /// <summary>
        /// Counts data columns after the select column; SetDataSource adds 1 for that column.
        /// </summary>
        int hideFieldCount = 0;
        public int HideFieldCount
        {
            get
            {
                return hideFieldCount;
            }
            set
            {
                hideFieldCount = value;
            }
        }

        bool isAllowSort = false;
        public bool IsAllowSort
        {
            get
            {
                return isAllowSort;
            }
            set
            {
                isAllowSort = value;
            }
        }
        #endregion

        private IContainer components = null;
        private Panel panel1;
        private CheckBox checkBox1;
        private Button button1;
        private Button button2;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox textBox1;

        /// <summary>
        /// The DataSource rows whose select column is checked; empty when there is no data.
        /// </summary>
        public DataRow[] SelectedRows
        {
            get
            {
                // Rows that were never clicked hold DBNull in the new column, and Equals with true
                // rejects them, so they count as unchecked.
                return this.dataSource == null ? new DataRow[0] : this.dataSource.Rows.Cast<DataRow>().Where(row => Equals(row[ConstSelectFieldName], true)).ToArray();
            }
        }

        public SelectItem()
        {
            InitializeComponent();
            this.label1.Visible = this.textBox1.Visible = this.isShowFilter;
        }

        /// <summary>
        /// The table gains the select column, first and the only one the user can change.
        /// </summary>
        public void SetDataSource(DataTable table)
        {
            // The check keeps a second call on the same table from adding the column twice.
            if (!table.Columns.Contains(ConstSelectFieldName))
            {
                table.Columns.Add(ConstSelectFieldName, typeof(bool));
            }
            // Moving the column to position 0 makes it grid column 0, which the loop below leaves
            // editable.
            table.Columns[ConstSelectFieldName].SetOrdinal(0);
            table.ColumnChanged += new DataColumnChangeEventHandler(this.dataSource_ColumnChanged);
            this.dataSource = table;
            // Example: with HideFieldCount 1, BindGrid hides grid columns 0 and 1, and column 0 is
            // then shown again, so the select column stays visible and the first data column is
            // hidden.
            MutliSelect.BindGrid(this.dataGridView1, table, this.hideFieldCount + 1, this.isAllowSort);
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                column.ReadOnly = column.Index > 0;
            }
            this.dataGridView1.Columns[0].Visible = true;
        }

        /// <summary>
        /// With IsSingleSelect, checking a row unchecks the others.
        /// </summary>
        void dataSource_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Only a change that sets a row to true triggers the reset.
            if (this.isSingleSelect && e.Column.ColumnName == ConstSelectFieldName && Equals(e.ProposedValue, true))
            {
                foreach (DataRow row in this.dataSource.Rows)
                {
                    if (row != e.Row && Equals(row[ConstSelectFieldName], true))
                    {
                        // Setting a row to false raises ColumnChanged again, but false fails the
                        // test above, so the handler does not run further.
                        row[ConstSelectFieldName] = false;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Requires SetDataSource to have run. Under single select, each true would uncheck the
            // others and leave only the last row checked, which is why the box is hidden in that
            // mode.
            foreach (DataRow row in this.dataSource.Rows)
            {
                row[ConstSelectFieldName] = this.checkBox1.Checked;
            }
        }

        /// <summary>
        /// A click on a check box reaches the row at once, so single selection unchecks the others.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell stays only in edit until committed; committing on the dirty event
            // sends the click to the DataRow at once, so ColumnChanged runs while the user is
            // still on the row.
            this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.CloseForm(DialogResult.OK);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.CloseForm(DialogResult.Cancel);
        }

        /// <summary>
        /// Requires the picker to be inside a form; FindForm returns the form hosting it, such as
        /// CommonForm.
        /// </summary>
        void CloseForm(DialogResult result)
        {
            this.dialogResult = result;
            Form form = this.FindForm();
            form.DialogResult = result;
            form.Close();
        }
    }

    /// <summary>
    /// The form a picker opens in, modally, with the picker filling it.
    /// </summary>
    public class CommonForm : Form
    {
        public CommonForm()
        {

        }

        /// <summary>
        /// The picker is taken out before the form is disposed, so its box can open it again.
        /// </summary>
        public static DialogResult ShowPicker(Control picker, string title)
        {
            // The using block disposes the form when the dialog ends.
            using (CommonForm form = new CommonForm())
            {
                form.Text = title;
                // The form opens at a fixed 600 by 480 pixels, and the picker is docked to fill
                // it.
                form.Size = new System.Drawing.Size(600, 480);
                picker.Dock = DockStyle.Fill;
                form.Controls.Add(picker);
                DialogResult result = form.ShowDialog();
                // Disposing a form also disposes its child controls, so the picker is removed
                // first and stays usable for the next call.
                form.Controls.Remove(picker);
                return result;
            }
        }
    }
}
