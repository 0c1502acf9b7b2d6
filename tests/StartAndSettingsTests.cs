/*
 * Checks Form1 at start and which choices outlive closing and reopening it; each Open reads the
 * config that FormTests reset, and disposing a form is where its choices get stored.
 */
using BulkSuggest;
using EzAPI.Settings;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartAndSettingsTests : FormTests
{
    public StartAndSettingsTests(StandIn standIn) : base(standIn) { }

    [Fact]
    public void StartShowsTheTwoTabsAndStoresTheDefaults()
    {
        OnUiThread(() =>
        {
            using (Form1 form = Open())
            {
                // The title ends with " - " and the assembly version.
                Assert.EndsWith(" - " + typeof(Form1).Assembly.GetName().Version, form.Text);
                Assert.Equal(new[] { "Control", "Info & Settings" }, Tabs(form));
            }
            // Convert.ToBoolean turns a missing key (null) into false, so the last entry also
            // holds when "generate_kw" is absent.
            Assert.Equal(new[] { true, true, true, false },
                new[] { "save_path", "export_format", "updates", "generate_kw" }.Select(x => Convert.ToBoolean(SettingsHelper.GetAppSetting(x))));
        });
    }

    [Fact]
    public void ChoicesAreKeptForTheNextStart()
    {
        OnUiThread(() =>
        {
            using (Form1 form = Open())
            {
                Find<RadioButton>(form, "radioButtonCSV").Checked = true;
                Find<CheckBox>(form, "checkBoxMultiply").Checked = true;
                Find<TextBox>(form, "textBoxSavePath").Text = Folder;
            }
            // This second form sees only what the first one stored when it was disposed.
            using (Form1 form = Open())
            {
                Assert.True(Find<RadioButton>(form, "radioButtonCSV").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxMultiply").Checked);
                Assert.Equal(Folder, Find<TextBox>(form, "textBoxSavePath").Text);
                // With both keep boxes cleared, the third start gets neither the path nor the
                // format back.
                Find<CheckBox>(form, "checkBoxSettingsSavePath").Checked = false;
                Find<CheckBox>(form, "checkBoxSettingsExportFormat").Checked = false;
            }
            using (Form1 form = Open())
            {
                Assert.False(Find<CheckBox>(form, "checkBoxSettingsSavePath").Checked);
                Assert.False(Find<CheckBox>(form, "checkBoxSettingsExportFormat").Checked);
                Assert.Equal("", Find<TextBox>(form, "textBoxSavePath").Text);
                // The format is no longer restored: the designer's XML stays.
                Assert.True(Find<RadioButton>(form, "radioButtonXml").Checked);
            }
        });
    }
}
