/*
 * Checks the add-in's menu with xUnit: an empty parent name yields the header string, the header
 * yields its item array, only About reports enabled, and each click shows its message box. Every
 * call passes null for the repository.
 */
using System.Reflection;
using System.Windows.Forms;
using OCUPBlokPlugin;
using Xunit;

public class MyFirstEAPluginTests
{
    readonly MyFirstEAPlugin plugin = new MyFirstEAPlugin();

    [Fact]
    public void MenuHasHeaderWithAbout()
    {
        Assert.Equal("-&OCUP blok plug-in", plugin.EA_GetMenuItems(null, "MainMenu", ""));
        Assert.Equal(new[] { "&About..." }, plugin.EA_GetMenuItems(null, "MainMenu", "-&OCUP blok plug-in"));
    }

    [Theory]
    [InlineData("&About...", true)]
    [InlineData("&Other", false)]
    public void OnlyAboutIsEnabled(string item, bool enabled)
    {
        // Starting from the opposite of the expected value shows that the call really writes
        // isEnabled.
        bool isEnabled = !enabled, isChecked = false;
        plugin.EA_GetMenuState(null, "MainMenu", "-&OCUP blok plug-in", item, ref isEnabled, ref isChecked);
        Assert.Equal(enabled, isEnabled);
    }

    // MessageBox je modální: časovač přečte jeho text (Mono ho drží v poli msgbox_text) a zavře ho
    [Theory]
    [InlineData("&About...", "OCUP blok plug-in. Hello, EA user!")]
    [InlineData("&Other", "Neobsloužená položka menu!")]
    public void ClickShowsMessage(string item, string message)
    {
        string shown = null;
        // The modal box blocks the click until it is closed; this timer ticks every 100 ms while
        // the box pumps messages.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Ticks that come before the box opens do nothing.
            if (Application.OpenForms.Count == 0) return;
            Form box = Application.OpenForms[0];
            shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        plugin.EA_MenuClick(null, "MainMenu", "-&OCUP blok plug-in", item);
        timer.Stop();
        // If no box ever opened, shown stays null and this assertion fails.
        Assert.Equal(message, shown);
    }
}
