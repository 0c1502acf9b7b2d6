/*
 * Drives Form1's keyword check end to end on the shared UI thread: Check fills the input, save
 * folder, output format and multiply box, clicks "Begin check!", pumps events until the "Please
 * wait..." tab gives way, then reads the single written file back in the layout of its format.
 * MessageOfCheck covers the error paths instead, catching the "Attention" box through a timer and
 * reading its text. Every test starts from the config, service address and empty Folder that
 * FormTests sets up.
 */
using BulkSuggest;
using EzAPI.Settings;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

public class CheckTests : FormTests
{
    public CheckTests(StandIn standIn) : base(standIn) { }

    // Fills Form1 as a user does, presses "Begin check!" and waits until the two tabs are back;
    // returns the one file written, read back as keyword and suggestions, in file order.
    List<KeyValuePair<string, string[]>> Check(string format, string input, bool multiply)
    {
        // Each format gets its own subfolder of Folder, so the Single() below finds exactly one
        // file even when one test runs Check several times.
        string folder = Directory.CreateDirectory(Path.Combine(Folder, format)).FullName;
        OnUiThread(() =>
        {
            using (Form1 form = Open())
            {
                RichTextBox box = Find<RichTextBox>(form, "richTextBoxInput");
                box.Select();
                box.Text = input;
                Find<TextBox>(form, "textBoxSavePath").Text = folder;
                // The radio button is picked by its visible text, so format must match a label
                // ("XML", "CSV", "TXT"); any other value makes Single() throw.
                Find<GroupBox>(form, "groupBoxOutput").Controls.OfType<RadioButton>().Single(x => x.Text == format).Checked = true;
                Find<CheckBox>(form, "checkBoxMultiply").Checked = multiply;
                Find<Button>(form, "buttonCheck").PerformClick();
                // The check runs in the background and its reports reach this thread only while
                // events are pumped, so the wait tab must be replaced by pumping, for up to 60 s.
                Assert.Equal(new[] { "Please wait..." }, Tabs(form));
                Assert.True(PumpUntil(() => !Tabs(form).Contains("Please wait..."), 60));
                Assert.Equal(new[] { "Control", "Info & Settings" }, Tabs(form));
            }
        });
        // The file name starts with "bulk-suggest_" and its extension is the format in lower case,
        // e.g. "TXT" gives ".txt".
        string content = File.ReadAllText(Directory.GetFiles(folder, "bulk-suggest_*." + format.ToLower()).Single());
        if (format == "XML")
            return XDocument.Parse(content).Root.Elements("keyword")
                .Select(x => new KeyValuePair<string, string[]>((string)x.Attribute("name"), x.Elements("suggest").Select(s => s.Value).ToArray())).ToList();
        if (format == "CSV")
        {
            var lines = content.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            // The first line is the header; each later line is
            // "keyword;suggestion,suggestion,...".
            Assert.Equal("Keyword;Suggested Keyword", lines[0]);
            return lines.Skip(1).Select(x => x.Split(';'))
                .Select(x => new KeyValuePair<string, string[]>(x[0], x[1].Split(','))).ToList();
        }
        // TXT layout per keyword: the quoted keyword and a colon, a row of 21 dashes, one
        // suggestion per line, a row of 21 equals signs and a blank line; the lazy group stops at
        // the first row of equals signs.
        return Regex.Matches(content, "\"(.*)\":\r\n-{21}\r\n((?:.*\r\n)*?)={21}\r\n\r\n").Cast<Match>()
            .Select(x => new KeyValuePair<string, string[]>(x.Groups[1].Value, x.Groups[2].Value.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries))).ToList();
    }

    [Fact]
    public void CheckWritesTheSuggestionsInEachFormat()
    {
        foreach (string format in new[] { "XML", "CSV", "TXT" })
        {
            // The empty middle line yields no keyword, so only two results are expected.
            var results = Check(format, "shoes\n\ncoffee", false);
            Assert.Equal(new[] { "shoes", "coffee" }, results.Select(x => x.Key));
            Assert.Contains("shoes red", results[0].Value);
            Assert.Contains("coffee maker", results[1].Value);
            Assert.All(results, x => Assert.All(x.Value, s => Assert.StartsWith(x.Key, s)));
        }
    }

    [Fact]
    public void MultiplyChecksThirtyEightKeywordsForEachLine()
    {
        var results = Check("CSV", "shoes\ncoffee", true);
        // Two input lines with 38 keywords each give 76 rows: the line itself, then its "+" forms,
        // ending with "coffee + 9".
        Assert.Equal(76, results.Count);
        Assert.Equal(new[] { "shoes", "shoes +", "shoes + a" }, results.Take(3).Select(x => x.Key));
        Assert.Equal("coffee + 9", results.Last().Key);
        // results[2] is "shoes + a", yet its suggestions begin with "shoes a".
        Assert.Contains("shoes and boots", results[2].Value);
        Assert.All(results[2].Value, x => Assert.StartsWith("shoes a", x));
    }

    // Presses "Begin check!" for "shoes" with the given save folder, waits up to 10 s for the
    // "Attention" message box, checks that the two tabs are back and returns the box's text, or null.
    string MessageOfCheck(string saveFolder)
    {
        // Stays null when no "Attention" box shows within 10 s, and the callers' StartsWith then
        // fails.
        string message = null;
        OnUiThread(() =>
        {
            using (Form1 form = Open())
            using (OnDialog(x => x.Text == "Attention", x =>
            {
                // The box's text is read from the private field msgbox_text of the box's own form
                // type, then the box is closed so the check can go on.
                message = (string)x.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x);
                x.Close();
            }))
            {
                Find<RichTextBox>(form, "richTextBoxInput").Text = "shoes";
                Find<TextBox>(form, "textBoxSavePath").Text = saveFolder;
                Find<Button>(form, "buttonCheck").PerformClick();
                PumpUntil(() => message != null, 10);
                Assert.Equal(new[] { "Control", "Info & Settings" }, Tabs(form));
            }
        });
        return message;
    }

    [Fact]
    public void MissingSavePathIsReportedAndNothingIsChecked()
    {
        // The folder "missing" is never created, so Folder must stay empty afterwards.
        Assert.StartsWith("Save path isn't valid", MessageOfCheck(Path.Combine(Folder, "missing")));
        Assert.Empty(Directory.GetFileSystemEntries(Folder));
    }

    [Fact]
    public void FailedServiceRequestIsReportedAndNothingIsSaved()
    {
        // Points the service address at a path on StandIn's port other than the one the base
        // constructor set, so the request is expected to fail.
        SettingsHelper.SetAppSetting("suggest_url", "http://127.0.0.1:" + StandIn.Port + "/missing?q=");
        Assert.StartsWith("Couldn't check the keywords", MessageOfCheck(Folder));
        Assert.Empty(Directory.GetFileSystemEntries(Folder));
    }
}
