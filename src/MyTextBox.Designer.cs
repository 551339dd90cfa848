namespace Regent.TControls
{
    partial class MyTextBox
    {
        private void InitializeComponent()
        {
        }
    }
}
