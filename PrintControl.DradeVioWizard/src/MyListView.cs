namespace PrintControl.DradeVioWizard
{
    using System.Windows.Forms;

    /// <summary>
    /// The printer list: a ListView that paints double-buffered, so status updates during a run do
    /// not flicker.
    /// </summary>
    public class MyListView : ListView
    {
        public MyListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
