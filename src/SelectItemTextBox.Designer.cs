namespace Regent.TControls
{
    partial class SelectItemTextBox
    {
        private void InitializeComponent()
        {
            this.ButtonClick += new System.EventHandler(this.SelectItemTextBox_ButtonClick);
        }
    }
}
