namespace Regent.TControls
{
    partial class MultiSelectTextBox
    {
        private void InitializeComponent()
        {
            this.ButtonClick += new System.EventHandler(this.MultiSelectTextBox_ButtonClick);
        }
    }
}
