/*
 * A ButtonEdit whose button opens a MultiSelectPanel in a modal CommonForm; once the form closes,
 * every row in the panel's chosen table is written into Value and Text. The panel is queried only
 * on the first click, tracked by IsRefreshedData, so later openings show the candidates and
 * choices left from before. DataAccess and Title are copied to the panel on every click, while the
 * query setup is done on the panel itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Regent.TControls
{
    public partial class MultiSelectTextBox : ButtonEdit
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
        /// Set to true after the first query; setting it back to false makes the next click query
        /// again.
        /// </summary>
        bool isRefreshedData = false;
        public bool IsRefreshedData
        {
            get { return isRefreshedData; }
            set { isRefreshedData = value; }
        }

        /// <summary>
        /// Created along with the box and reused on every click; the setter lets a panel configured
        /// elsewhere take its place.
        /// </summary>
        MultiSelectPanel multiSelectPanel = new MultiSelectPanel();
        public MultiSelectPanel MultiSelectPanel
        {
            get { return multiSelectPanel; }
            set { multiSelectPanel = value; }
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

        Regent.TIDataAccess.IDataAccess dataAccess;
        public Regent.TIDataAccess.IDataAccess DataAccess
        {
            get { return this.dataAccess; }
            set { this.dataAccess = value; }
        }

        /// <summary>
        /// When left null, SetValue fills Text from PrimaryFieldName as well.
        /// </summary>
        string captionFieldName;
        public string CaptionFieldName
        {
            get
            {
                return captionFieldName;
            }
            set
            {
                captionFieldName = value;
            }
        }
        #endregion

        public event EventHandler ValueChanged;

        private IContainer components = null;
    
        public MultiSelectTextBox()
        {
            InitializeComponent();
        }

        private void MultiSelectTextBox_ButtonClick(object sender, EventArgs e)
        {
            this.multiSelectPanel.DataAccess = this.dataAccess;
            this.multiSelectPanel.Title = this.title;
            if (!this.isRefreshedData)
            {
                this.multiSelectPanel.RefreshData();
                this.isRefreshedData = true;
            }
            // The result of the dialog is not checked, so however the form is closed, the chosen
            // rows are applied.
            CommonForm.ShowPicker(this.multiSelectPanel, this.title);
            // Select() with no filter returns every row of the chosen table; for example, chosen
            // ids 4 and 9 set Value to "4,9".
            this.SetValue(this.multiSelectPanel.DataSource.Tables[0].Select(), this.primaryFieldName, this.captionFieldName);
            // Raised after every close, even when the choice is unchanged.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        public MultiSelectTextBox(IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Required by the Windows Form Designer
            InitializeComponent();
        }  
    }
}
