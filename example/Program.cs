using System;
using System.Windows.Forms;
using Common;
using Model;

// Plays the part of the main program: permissions on the toolbar, a rounded window, a form opened as a tab, a log row.
static class Program
{
    [STAThread]
    static void Main()
    {
        user.Name = "管理员";
        user.companyName = "安防管理系统";
        user.Permission = "车辆,短信";

        Form main = new Form { Width = 800, Height = 600 };
        ToolStrip toolStrip = new ToolStrip();
        toolStrip.Items.Add("车辆");
        toolStrip.Items.Add("短信");
        toolStrip.Items.Add("系统设置");
        TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        main.Controls.Add(tabs);
        main.Controls.Add(toolStrip);
        controlPermission.mainButtonShow(user.Permission, toolStrip);
        main.Paint += RoundFormPainter.Paint;

        string caption = Wildcard.GetWildcardValue("[系统名称] [日期]");
        setTabPage.addTabPage(tabs, new Form(), caption, "home");
        manager_log.add(user.Name, "打开 " + caption);

        Application.Run(main);
    }
}
