using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Class Event And Manager So GUI Can Work

    /// <summary>
    /// Send Ctrl+Tab to switch between the tabs,
    /// Send F1 key to open the about dialog.
    /// </summary>
    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so this sees keys before the focused control. A white lbFLAM marks the
        // FLAMINGO tab as active.
        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Tab)
        {
            if (lbFLAM.BackColor == Color.White)
            {
                tabScavenger.BackColor = Color.White;
                lbFLAM.BackColor = Color.Transparent;

                tabsScav.BringToFront(); //Sticky
                this.txtSearch.Focus();

                e.Handled = true;
            }
            else
            {
                lbFLAM.BackColor = Color.White;
                tabScavenger.BackColor = Color.Transparent;

                tabsFLAM.BringToFront();
                e.Handled = true;
            }
        }
        else if (e.KeyCode == Keys.F1)
        {
            // F1 opens the about dialog on its details tab, modally.
            AboutForm fp = new AboutForm();
            fp.ShowDetailsTab();
            fp.ShowDialog();
            fp.Dispose();
        }
    }
    #endregion
}
