/*
 * A ButtonEdit whose button opens a SelectItem picker over one table. The first click loads
 * "select * from DataSourceString" through DataAccess into the picker, and later clicks reuse that
 * table, so checks carry over. Only OK copies the checked rows into Value from PrimaryFieldName
 * and into Text from CaptionField, falling back to PrimaryFieldName, and then raises ValueChanged;
 * Cancel leaves both unchanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Regent.TControls
{
    public partial class SelectItemTextBox : ButtonEdit
    {
        #region 属性

        string primaryFieldName = "";
        public string PrimaryFieldName
        {
            get
            {
                return primaryFieldName;
            }
            set
            {
                primaryFieldName = value;
            }
        }

        /// <summary>
        /// Created along with the box and kept, so its table and checks last between openings.
        /// </summary>
        SelectItem selectItem = new SelectItem();
        public SelectItem SelectItem
        {
            get
            {
                return selectItem;
            }
        }

        /// <summary>
        /// Reflects the picker's current checks, which stay even after Cancel.
        /// </summary>
        public DataRow[] SelectedRows
        {
            get
            {
                return selectItem.SelectedRows;
            }
        }

        string dataSourceString = "";
        public string DataSourceString
        {
            get
            {
                return dataSourceString;
            }
            set
            {
                dataSourceString = value;
            }
        }

        /// <summary>
        /// Passes through to the picker, whose setter also shows or hides its check-all box.
        /// </summary>
        public bool IsSingleSelect
        {
            get { return selectItem.IsSingleSelect; }
            set { selectItem.IsSingleSelect = value; }
        }

        /// <summary>
        /// Has only a getter and stays empty in this class.
        /// </summary>
        string primaryKey = "";
        public string PrimaryKey
        {
            get { return this.primaryKey; }
        }
       
        /// <summary>
        /// Empty by default; Text then shows the PrimaryFieldName values of the rows chosen.
        /// </summary>
        string captionField = "";
        public string CaptionField
        {
            get { return captionField; }
            set { captionField = value; }
        }

        string title = "";
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        Regent.TIDataAccess.IDataAccess dataAccess;
        public Regent.TIDataAccess.IDataAccess DataAccess
        {
            get
            {
                return dataAccess;
            }
            set
            {
                dataAccess = value;
            }
        }
        #endregion

        public event EventHandler ValueChanged;

        private IContainer components = null;

        public SelectItemTextBox()
        {
            InitializeComponent();
        }

        private void SelectItemTextBox_ButtonClick(object sender, EventArgs e)
        {
            if (this.selectItem.DataSource == null)
            {
                // The query is sent with null parameters, and DataAccess must be set before the
                // first click.
                this.selectItem.SetDataSource(this.dataAccess.GetDataTable("select * from " + this.dataSourceString, null));
            }
            // Any result other than OK, including closing the window, skips the update.
            if (CommonForm.ShowPicker(this.selectItem, this.title) == DialogResult.OK)
            {
                this.SetValue(this.selectItem.SelectedRows, this.primaryFieldName, this.captionField);
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        public enum EnumSelectType
        {
            Single,
            Multi
        }

        public SelectItemTextBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
    }

}
