namespace CyriVel
{
    partial class MainWindow
    {
        // PLACEHOLDER: the designer half is being written.
        private void InitializeComponent()
        {
        }
    }
}
