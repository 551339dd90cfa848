using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Regent.TControls
{
    public partial class SelectItem : UserControl
    {
        #region 属性
        /// <summary>
        /// A fixed public field name; callers can match columns against it by this exact string.
        /// </summary>
        public const string ConstSelectFieldName = "F86A9743E725447C95ED8033A00003D2";

        bool isShowFilter = false;
        public bool IsShowFilter
        {
            // Has no setter, so the filter is always reported as hidden.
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
        /// <summary>
        /// Only stores a value. This is a UserControl, so setting it closes nothing.
        /// </summary>
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        DataTable dataSource = null;
        /// <summary>
        /// Read-only; starts null until something fills the field.
        /// </summary>
        public DataTable DataSource
        {
            get { return dataSource; }
        }

        /// <summary>
        /// Defaults to single selection; SelectItemTextBox.IsSingleSelect forwards here.
        /// </summary>
        bool isSingleSelect = true;
        public bool IsSingleSelect
        {
            get { return isSingleSelect; }
            set { isSingleSelect = value; }
        }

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

        public SelectItem()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Holds no state and has only an empty constructor.
    /// </summary>
    public class CommonForm
    {
        public CommonForm()
        {

        }
    }
}
