/*
 * Covers Form1's start-up update check, its two outward links and its open-file button.
 * UpdateShown offers a version through StandIn, opens Form1 and watches for FormUpdate with a
 * timer. HandedOn places a shell script at the path an address forms inside Folder, makes Folder
 * the current directory, and reads back what the script recorded when it was run. A timer-driven
 * handler also fills the open-file dialog while it runs modally.
 */
using BulkSuggest;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class UpdateAndLinksTests : FormTests
{
    public UpdateAndLinksTests(StandIn standIn) : base(standIn) { }

    // Offers the version, starts Form1 (then calls before on it) and says whether FormUpdate came up.
    bool UpdateShown(string offered, double seconds, Action<Form1> before = null)
    {
        // The version is offered before Open, since Form1 checks for it while starting.
        StandIn.OfferVersion(offered);
        bool shown = false;
        OnUiThread(() =>
        {
            // The timer is set up before Open, so it also ticks during FormUpdate's modal loop and
            // closes it.
            using (OnDialog(x => x is FormUpdate, x => { shown = true; x.Close(); }))
            using (Form1 form = Open())
            {
                if (before != null) before(form);
                // The result is ignored: shown alone reports the outcome, and a short wait
                // suffices where no dialog is expected.
                PumpUntil(() => shown, seconds);
            }
        });
        return shown;
    }

    [Fact]
    public void UpdateDialogShowsOnlyForANewerVersionWhenChecksAreOn()
    {
        Assert.True(UpdateShown("3", 60));
        Assert.False(UpdateShown("2", 3));
        Assert.False(UpdateShown("1", 3));
        // Here the update box is unticked, which is stored on closing.
        Assert.False(UpdateShown("three", 3, form => Find<CheckBox>(form, "checkBoxSettingsUpdate").Checked = false));
        // Because of that stored choice, even "3" no longer brings the dialog up.
        Assert.False(UpdateShown("3", 3));
    }

    // Clicks on Form1's Info & Settings tab and returns the address handed to the browser. On
    // Mono that is the program run from the address as a path, here a recording script.
    string HandedOn(string address, Action<Form1> click)
    {
        // "//" is collapsed to "/" so the address becomes a relative path of folders below Folder,
        // ending in the script file.
        string browser = Path.Combine(Folder, address.Replace("//", "/"));
        string record = Path.Combine(Folder, "handed-on");
        Directory.CreateDirectory(Path.GetDirectoryName(browser));
        // The script writes $0, the path it was started by, to the record file.
        File.WriteAllText(browser, "#!/bin/sh\necho \"$0\" > \"" + record + "\"\n");
        Process.Start("chmod", "+x \"" + browser + "\"").WaitForExit();
        string directory = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Folder;
        try
        {
            OnUiThread(() =>
            {
                using (Form1 form = Open())
                {
                    // Tab 1 is "Info & Settings"; pumping once lets its controls show before they
                    // are clicked.
                    Find<TabControl>(form, "tabControlMain").SelectedIndex = 1;
                    Application.DoEvents();
                    click(form);
                    // The record counts as done only once echo's trailing newline is written.
                    Assert.True(PumpUntil(() => File.Exists(record) && File.ReadAllText(record).EndsWith("\n"), 20));
                }
            });
        }
        finally
        {
            // The working directory is restored even when the assertion throws.
            Environment.CurrentDirectory = directory;
        }
        // The recorded path minus Folder and its separator is the address that was handed on.
        return File.ReadAllText(record).Trim().Substring(Folder.Length + 1);
    }

    [Fact]
    public void DonateHandsTheDonationAddressOn()
    {
        const string donation = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donations@mail.example&lc=DE&item_name=Donation for BulkSuggest&currency_code=EUR&bn=PP%2dDonationsBF";
        Assert.Equal(donation, HandedOn(donation, form => Find<Button>(form, "buttonDonate").PerformClick()));
    }

    [Fact]
    public void CreditsLinkHandsTheSiteOn()
    {
        Assert.Equal("http://devsite.example", HandedOn("http://devsite.example", form =>
        {
            LinkLabel link = Find<LinkLabel>(form, "linkLabelCredits");
            // OnLinkClicked is protected, so it is invoked by reflection with the first link to
            // raise LinkClicked as a click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }));
    }

    [Fact]
    public void OpenedFileFillsTheInputWithoutItsBlankLines()
    {
        string file = Path.Combine(Folder, "keywords.txt");
        File.WriteAllText(file, "shoes\n\ncoffee\n\n");
        OnUiThread(() =>
        {
            using (Form1 form = Open())
            // Mono's open-file dialog is a form of its own: type the file's name and press Open.
            using (OnDialog(x => x.GetType().Name == "DialogForm", x =>
            {
                var controls = AllControls(x).ToList();
                // The first editable drop-down combo box is taken as the file-name field.
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
            }))
            {
                // The click returns only after the dialog closes, so the input is already filled
                // when checked.
                Find<Button>(form, "buttonOpenFile").PerformClick();
                // The blank lines are gone and the text ends in one line break, which gives the
                // final empty entry.
                Assert.Equal(new[] { "shoes", "coffee", "" }, Find<RichTextBox>(form, "richTextBoxInput").Lines);
            }
        });
    }

    static IEnumerable<Control> AllControls(Control parent)
    {
        // Depth first: each control comes before its own children.
        return parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
    }
}
