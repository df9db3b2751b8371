using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartupTests
{
    [Fact]
    public void StartOpensTheMainWindowWithItsTabsAndLayout()
    {
        Ui.Run(() =>
        {
            MainForm window = null;
            bool flamingoInFront = false, scavengerAfterClick = false, flamingoAfterCtrlTab = false;
            int searchWidth = 0, panelWidth = 0;
            Color top = Color.Empty, bottom = Color.Empty;
            string[] toolbar = null;
            EventHandler idle = null;
            // The entry point runs its own message loop and blocks until the window closes, so all
            // checks run from an Idle handler.
            idle = (s, e) =>
            {
                window = (MainForm)Application.OpenForms[0];
                // Idle can fire before the window is shown, so the handler waits for a later pass.
                if (!window.Visible)
                    return;
                // Unsubscribed first so the checks run once, even though Close raises more Idle
                // events.
                Application.Idle -= idle;
                Control tabsFLAM = Ui.Get<Control>(window, "tabsFLAM");
                Control tabsScav = Ui.Get<Control>(window, "tabsScav");
                // A lower child index means the control is nearer the front.
                flamingoInFront = window.Controls.GetChildIndex(tabsFLAM) < window.Controls.GetChildIndex(tabsScav);
                Control tabs = Ui.Get<Control>(window, "tabsUpperPanel");
                using (Bitmap painted = new Bitmap(tabs.Width, tabs.Height))
                {
                    tabs.DrawToBitmap(painted, new Rectangle(Point.Empty, tabs.Size));
                    // The tab strip is painted as a gradient: near DimGray at the top right and
                    // near DarkGray at the bottom right.
                    top = painted.GetPixel(tabs.Width - 1, 0);
                    bottom = painted.GetPixel(tabs.Width - 1, tabs.Height - 1);
                }
                toolbar = Ui.Get<ToolStrip>(window, "toolStrip1").Items.OfType<ToolStripItem>().Select(i => i.Text).ToArray();

                Ui.Call(window, "tabFiles_Click", window, EventArgs.Empty);
                scavengerAfterClick = window.Controls.GetChildIndex(tabsScav) < window.Controls.GetChildIndex(tabsFLAM);
                Ui.Call(window, "MainForm_KeyDown", window, new KeyEventArgs(Keys.Control | Keys.Tab));
                flamingoAfterCtrlTab = window.Controls.GetChildIndex(tabsFLAM) < window.Controls.GetChildIndex(tabsScav);

                window.Size = new Size(900, 600);
                // DoEvents lets the resize layout run before the widths are read.
                Application.DoEvents();
                searchWidth = Ui.Get<TextBox>(window, "txtSearch").Width;
                panelWidth = Ui.Get<Panel>(window, "ucCtrlPanel1").Width;
                window.Close();
            };
            Application.Idle += idle;

            // Returns only after window.Close, so every value checked below was captured inside
            // the handler.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(flamingoInFront);
            Assert.InRange(top.R, Color.DimGray.R, Color.DimGray.R + 10);
            Assert.InRange(bottom.R, Color.DarkGray.R - 20, Color.DarkGray.R);
            Assert.Equal(new[] { "Browse", "Start Job", "Save Result", "Gallery", null }, toolbar);
            Assert.NotNull(window.Icon);
            Assert.True(scavengerAfterClick);
            Assert.True(flamingoAfterCtrlTab);
            // The search box stays 250 pixels narrower than the panel after a resize.
            Assert.Equal(panelWidth - 250, searchWidth);
        });
    }
}
