/*
 * Embeds forms as borderless child windows that fill either a new tab page or a panel. Both
 * TabControl overloads create a page captioned txt, name it load_ref, add and select it, then dock
 * and show the form inside it. The Panel overload swaps out whatever the panel held for the given
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public class setTabPage
    {
        public static void addTabPage(TabControl tabControl1,Form form,String  txt, String load_ref, String ico)
        {
            // A form must stop being top-level before Windows Forms lets it be added to another
            // control's Controls collection.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            form.Text = txt;

            form.ControlBox = false;
            TabPage page = new TabPage(txt);
            tabControl1.BackColor = System.Drawing.ColorTranslator.FromHtml("#010a18");
            page.Controls.Add(form);
            // Appends three spaces, so this overload's tab header is wider than the four-argument
            // one's.
            page.Text += "   ";
            // The page can then be fetched by this key through the TabPages string indexer.
            page.Name = load_ref;
            tabControl1.TabPages.Add(page);
            tabControl1.SelectedTab = page;
            form.WindowState = FormWindowState.Maximized;
            form.Dock = DockStyle.Fill;
            form.Show();
            // Selects the first image of the TabControl's ImageList, if one is assigned.
            page.ImageIndex = 0;
        }
        public static void addTabPage(TabControl tabControl1, Form form, String txt, String load_ref)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            form.Text = txt;
            form.ControlBox = false;
            TabPage page = new TabPage(txt);
            tabControl1.BackColor = System.Drawing.ColorTranslator.FromHtml("#010a18");
            page.Controls.Add(form);
            page.Name = load_ref;
            tabControl1.TabPages.Add(page);
            tabControl1.SelectedTab = page;
            form.WindowState = FormWindowState.Maximized;
            form.Dock = DockStyle.Fill;
            form.Show();
            page.ImageIndex = 0;
        }
        private static void FrmLoading_Close(object sender, EventArgs e)
        {
            // The second collection reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
        public static void addTabPage(Panel panel, Form form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            // Leaves the new form as the panel's only child control.
            panel.Controls.Clear();
            panel.Controls.Add(form);
            form.Dock = DockStyle.Fill;
            form.Show();
        }
    }
}
