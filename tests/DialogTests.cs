/*
 * Drives each settings dialog through its controls by name: it opens a fresh form, types into a
 * box, clicks a button and expects the form to close itself. Save must keep the text for a freshly
 * opened dialog after the settings are reloaded. Cancel must leave the earlier value in place. The
 * admin password box must be masked.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using VP700_PrintMonitor;
using Xunit;

public class DialogTests {
    private static Form Open(Type dialog) {
        var form = (Form)Activator.CreateInstance(dialog);
        form.Show();
        return form;
    }

    private static string Shown(Type dialog, string box) {
        using (Form form = Open(dialog)) {
            return form.Controls[box].Text;
        }
    }

    private static void TypeAndClick(Type dialog, string box, string text, string button) {
        Form form = Open(dialog);
        form.Controls[box].Text = text;
        ((Button)form.Controls[button]).PerformClick();
        // The helper never disposes the form, so this only passes if the button's handler closes
        // it.
        Assert.True(form.IsDisposed);
    }

    [Theory]
    [InlineData(typeof(AdminPasswortFrm), "tb_pw")]
    [InlineData(typeof(InkCostFrm), "tb_kosten")]
    public void SaveStoresTheTypedTextForTheNextRun(Type dialog, string box) {
        // A fresh GUID differs from any value left by earlier runs.
        string typed = Guid.NewGuid().ToString();
        TypeAndClick(dialog, box, typed, "btn_save");
        // Reload drops what is held in memory and reads the stored settings, as the next run does.
        var settings = (ApplicationSettingsBase)dialog.Assembly.GetType("VP700_PrintMonitor.Properties.Settings").GetProperty("Default").GetValue(null);
        settings.Reload();
        Assert.Equal(typed, Shown(dialog, box));
    }

    [Theory]
    [InlineData(typeof(AdminPasswortFrm), "tb_pw")]
    [InlineData(typeof(InkCostFrm), "tb_kosten")]
    public void CancelLeavesTheStoredValue(Type dialog, string box) {
        string stored = Shown(dialog, box);
        // Appending text makes the typed value differ from the stored one.
        TypeAndClick(dialog, box, stored + "changed", "btn_cancel");
        Assert.Equal(stored, Shown(dialog, box));
    }

    [Fact]
    public void AdminPasswordIsMaskedInTheBox() {
        using (Form form = Open(typeof(AdminPasswortFrm))) {
            Assert.True(((TextBox)form.Controls["tb_pw"]).UseSystemPasswordChar);
        }
    }
}
