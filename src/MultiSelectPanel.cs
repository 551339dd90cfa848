/*
 * Shows a MutliSelect under a title, together with a row of filter controls, and loads its
 * candidate rows through IDataAccess with a select statement built from the setup properties.
 * DataAccess, DataSourceString and the other Db* properties, FilterControl and Title are set
 * before load. OnLoad moves the filter controls into the layout and, when IsFirstShowAll is set,
 * queries at once. RefreshData passes the resulting table to MutliSelect.SetDataSource, which
 * replaces the candidates but keeps rows already chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class MultiSelectPanel : System.Windows.Forms.UserControl
    {
        #region 属性

        Regent.TIDataAccess.IDataAccess dataAccess;
        public Regent.TIDataAccess.IDataAccess DataAccess
        {
            get { return this.dataAccess; }
            set { this.dataAccess = value; }
        }

        /// <summary>
        /// The text placed after "select * from", such as a table or view name.
        /// </summary>
        string dataSourceString = "";//数据源
        public string DataSourceString
        {
            get { return dataSourceString; }
            set { dataSourceString = value; }
        }

        /// <summary>
        /// A raw condition that is joined with " and " in front of the filter conditions.
        /// </summary>
        string dbWhere = "";
        public string DbWhere
        {
            get { return dbWhere; }
            set { dbWhere = value; }
        }

        string dbGroup = "";
        public string DbGroup
        {
            get
            {
                return dbGroup;
            }
            set
            {
                dbGroup = value;
            }
        }

        string dbOrder = "";
        public string DbOrder
        {
            get { return dbOrder; }
            set { dbOrder = value; }
        }

        /// <summary>
        /// Every entry is added to the layout on load, but only MyTextBox entries add a condition
        /// to the query.
        /// </summary>
        ArrayList filterControl = new ArrayList();
        public ArrayList FilterControl
        {
            get
            {
                return this.filterControl;
            }
            set
            {
                this.filterControl = value;
            }
        }

        public MutliSelect MutliSelect
        {
            get { return mutliSelect; }
        }

        /// <summary>
        /// Null until the first RefreshData; table 0 holds the chosen rows and table 1 the
        /// candidates.
        /// </summary>
        public DataSet DataSource
        {
            get
            {
                return this.mutliSelect.DataSource;
            }
        }

        /// <summary>
        /// When false, the grids stay empty until RefreshData runs, either from the query button or
        /// from a caller.
        /// </summary>
        bool isFirstShowall = false;
        public bool IsFirstShowAll
        {
            get { return isFirstShowall; }
            set { isFirstShowall = value; }
        }

        string title = "";
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        #endregion

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private MutliSelect mutliSelect;
        private Label label1;

        public MultiSelectPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On first load the filter controls go beside the query button.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (Control control in this.filterControl)
            {
                this.tableLayoutPanel1.Controls.Add(control);
            }
            this.label1.Text = this.title;
            if (this.isFirstShowall)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Each MyTextBox filter with text adds "PrimaryFieldName like %text%", as a parameter.
        /// </summary>
        public void RefreshData()
        {
            List<string> where = new List<string>();
            Hashtable parameters = new Hashtable();
            if (!String.IsNullOrEmpty(this.dbWhere))
            {
                where.Add(this.dbWhere);
            }
            foreach (object control in this.filterControl)
            {
                MyTextBox box = control as MyTextBox;
                if (box != null && box.Text != "")
                {
                    // Names come from the parameter count, so the first box with text gets
                    // @filter0 and the next @filter1; empty boxes are skipped without leaving
                    // gaps.
                    string name = "@filter" + parameters.Count;
                    where.Add(box.PrimaryFieldName + " like " + name);
                    // Wrapping the text in % makes the like match any value that contains the
                    // typed text.
                    parameters.Add(name, "%" + box.Text + "%");
                }
            }
            // Example: DataSourceString "Customer", DbWhere "Active=1", one box on Name holding
            // "ab", and DbOrder "Name" give "select * from Customer where Active=1 and Name like
            // @filter0 order by Name", with @filter0 set to "%ab%".
            string sql = "select * from " + this.dataSourceString;
            if (where.Count > 0)
            {
                sql += " where " + String.Join(" and ", where);
            }
            if (!String.IsNullOrEmpty(this.dbGroup))
            {
                sql += " group by " + this.dbGroup;
            }
            if (!String.IsNullOrEmpty(this.dbOrder))
            {
                sql += " order by " + this.dbOrder;
            }
            // DataAccess must be set before this runs.
            this.mutliSelect.SetDataSource(this.dataAccess.GetDataTable(sql, parameters));
        }

        private void queryButton_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }
    }
}
