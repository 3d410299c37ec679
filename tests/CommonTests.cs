/*
 * Checks the WinForms helpers in memory: opening forms as tabs or as panel content, placeholder
 * substitution, toolbar permission filtering, string splitting and rounded window corners.
 * Controls are built but never shown, and the wildcard test writes static user fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Xunit;

public class CommonTests
{
    [Fact]
    public void AddTabPageOpensEachFormAsANamedSelectedTab()
    {
        TabControl tabs = new TabControl();
        Form first = new Form(), second = new Form();
        setTabPage.addTabPage(tabs, first, "甲", "first", "ico");
        setTabPage.addTabPage(tabs, second, "乙", "second");

        Assert.Same(first, tabs.TabPages["first"].Controls[0]);
        Assert.Same(tabs.TabPages["second"], tabs.SelectedTab);
        Assert.Same(second, tabs.SelectedTab.Controls[0]);
        // With an icon key the caption is expected to gain three trailing spaces, and without one
        // it stays as given.
        Assert.Equal("甲   ", tabs.TabPages["first"].Text);
        Assert.Equal("乙", tabs.TabPages["second"].Text);
    }

    [Fact]
    public void AddTabPageToPanelReplacesTheEarlierForm()
    {
        Panel panel = new Panel();
        Form first = new Form(), second = new Form();
        setTabPage.addTabPage(panel, first);
        setTabPage.addTabPage(panel, second);

        // Assert.Single returns the only child, so this fails if the first form was left in the
        // panel.
        Assert.Same(second, Assert.Single(panel.Controls));
    }

    [Fact]
    public void GetWildcardValueReplacesEveryWildcard()
    {
        user.Name = "张三";
        user.companyName = "安防公司";
        user.title = "零市区";
        string text = "[日期]|[操作人]|[系统名称]|[系统区]|[年]-[月]-[日] [时]:[分]";
        Func<DateTime, string> expected = now => now.ToString("yyyy-MM-dd") + "|张三|安防公司|零市区|" + now.ToString("yyyy-MM-dd HH:mm");

        DateTime before = DateTime.Now;
        string value = Wildcard.GetWildcardValue(text);
        // Accepting the text built from either clock reading tolerates a minute rolling over
        // during the call.
        Assert.Contains(value, new[] { expected(before), expected(DateTime.Now) });
        Assert.Equal("没有通配符 [其他]", Wildcard.GetWildcardValue("没有通配符 [其他]"));
    }

    [Fact]
    public void MainButtonShowShowsOnlyPermittedButtons()
    {
        ToolStrip toolStrip = new ToolStrip();
        ToolStripButton a = new ToolStripButton("A"), b = new ToolStripButton("B"), c = new ToolStripButton("C");
        toolStrip.Items.AddRange(new ToolStripItem[] { a, b, c });

        controlPermission.mainButtonShow("A,C", toolStrip);
        // Available is checked rather than Visible, because Visible reads false while the toolbar
        // is not shown.
        Assert.True(a.Available);
        Assert.False(b.Available);
        Assert.True(c.Available);

        controlPermission.mainButtonShow("", toolStrip);
        Assert.False(a.Available || b.Available || c.Available);
    }

    [Fact]
    public void StrSpitLeavesOutEmptyPieces()
    {
        // The doubled comma and the trailing comma would otherwise yield empty strings.
        Assert.Equal(new[] { "A", "B" }, stringDispose.StrSpit("A,,B,", ','));
    }

    [Fact]
    public void RoundFormPainterCutsTheCorners()
    {
        Form form = new Form { Size = new Size(200, 100) };
        using (Bitmap bitmap = new Bitmap(200, 100))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            RoundFormPainter.Paint(form, new PaintEventArgs(graphics, new Rectangle(0, 0, 200, 100)));
        }

        // Paint is expected to set the sender's Region so that the top left corner falls outside
        // and the centre stays inside.
        Assert.False(form.Region.IsVisible(0, 0));
        Assert.True(form.Region.IsVisible(100, 50));
    }
}
