/*
 * A TextBox that carries PrimaryFieldName, the column MultiSelectPanel matches this box's text
 * against, and raises ValueChanged on every text change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Regent.TControls
{
    public partial class MyTextBox : TextBox
    {
        private IContainer components = null;
     
        string primaryFieldName = "";
        public string PrimaryFieldName
        {
            get { return this.primaryFieldName; }
            set { this.primaryFieldName = value; }
        }

        public event EventHandler ValueChanged;
 
        public MyTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ValueChanged fires after the base TextChanged handlers and passes along the same event
        /// args.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        public MyTextBox(IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Required by the Windows Form Designer
            InitializeComponent();
        }
    }
}
