/*
 * Main window: it takes keywords (typed in or appended from a text file), can expand each into 38
 * variants, fetches search suggestions for each on a BackgroundWorker, and writes them to a
 * timestamped XML, CSV or TXT file in a chosen folder. LoadSettings copies stored settings into
 * both the checkboxes and settingsObj, and each checkbox, radio button or save-path edit writes
 * straight back to the store. A run goes buttonCheck_Click, RenderInterface(true), bgw_DoWork,
 * bgw_ProgressChanged, bgw_RunWorkerCompleted, with savePath and sResults as the state passed
 * between them. A second worker started on load compares a downloaded number with version.
 */
using EzAPI.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BulkSuggest
{
    public partial class Form1 : Form
    {
        #region Fields and Props

        /// <summary>
        /// Rebuilt by bgw_DoWork at the start of each run, with one entry per keyword in processing
        /// order.
        /// </summary>
        List<SuggestResult> sResults;
        /// <summary>
        /// Copied from the save-path box on the UI thread just before the worker starts, so the
        /// worker writes to the folder that PathValid checked.
        /// </summary>
        string savePath;
        /// <summary>
        /// In-memory copy of the boolean settings; buttonCheck_Click reads GenKeywords from here,
        /// so it only matches the store after LoadSettings has run.
        /// </summary>
        Settings settingsObj = new Settings();
        /// <summary>
        /// Compared with the downloaded number; the update dialog appears only when that number is
        /// strictly greater, e.g. 3 &gt; 2 shows it and 2 does not.
        /// </summary>
        int version = 2;

        #endregion

        #region ctor

        public Form1()
        {
            InitializeComponent();
        }

        #endregion

        #region Form methods

        /// <summary>
        /// LoadSettings must run first so the "updates" default exists before CheckForUpdates reads
        /// it; removing the working page leaves only Control and Info until a run starts.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            LoadSettings();
            Text = Text + " - " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            tabControlMain.TabPages.Remove(tabPageWorking);
            CheckForUpdates();
            toolTipMultiply.SetToolTip(checkBoxMultiply, "If checked, for each given keyword a list of\r\nnew keywords will be generated.\r\n\r\nExample: keyword + a, keyword + b, ..., keyword + 9");
        }

        private void CheckForUpdates()
        {
            if (Convert.ToBoolean(SettingsHelper.GetAppSetting("updates")))
            {
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(bgwUpdate_DoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwUpdate_RunWorkerCompleted);
                bgw.RunWorkerAsync();
            }
        }

        private void bgwUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // bgwUpdate_DoWork only ever sets Result to true, so null means no newer version, or a
            // download or parse that failed and was swallowed.
            if (e.Result != null && Convert.ToBoolean(e.Result))
            {
                FormUpdate frm = new FormUpdate()
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                frm.ShowDialog();
            }
        }

        private void bgwUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    var src = wc.DownloadString("http://devsite.example/downloads/bulksuggest/update/version.txt");
                    // Convert.ToInt32 accepts surrounding whitespace such as a trailing newline;
                    // any other non-integer text throws and lands in the empty catch.
                    if (Convert.ToInt32(src) > version)
                    {
                        e.Result = true;
                    }
                }
            }
            catch { }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Writes a default for each missing key, then copies the stored values into the controls
        /// and settingsObj. Assigning Checked raises CheckedChanged only on a real change, and that
        /// handler writes back the value just read and calls this method again, so the nested calls
        /// settle without further changes.
        /// </summary>
        private void LoadSettings()
        {
            // settings file set?
            if (SettingsHelper.GetAppSetting("save_path") == null) SettingsHelper.SetAppSetting("save_path", "TRUE");
            if (SettingsHelper.GetAppSetting("save_path_val") == null) SettingsHelper.SetAppSetting("save_path_val", "");
            if (SettingsHelper.GetAppSetting("export_format") == null) SettingsHelper.SetAppSetting("export_format", "TRUE");
            if (SettingsHelper.GetAppSetting("export_format_val") == null) SettingsHelper.SetAppSetting("export_format_val", "TXT");
            if (SettingsHelper.GetAppSetting("generate_kw") == null) SettingsHelper.SetAppSetting("generate_kw", "FALSE");
            if (SettingsHelper.GetAppSetting("updates") == null) SettingsHelper.SetAppSetting("updates", "TRUE");

            // Chained assignment: the converted value is stored in settingsObj and then shown in
            // the checkbox.
            checkBoxSettingsSavePath.Checked = settingsObj.SavePath = Convert.ToBoolean(SettingsHelper.GetAppSetting("save_path"));
            checkBoxSettingsExportFormat.Checked = settingsObj.SaveExport = Convert.ToBoolean(SettingsHelper.GetAppSetting("export_format"));
            checkBoxSettingsUpdate.Checked = settingsObj.CheckUpdate = Convert.ToBoolean(SettingsHelper.GetAppSetting("updates"));
            checkBoxMultiply.Checked = settingsObj.GenKeywords = Convert.ToBoolean(SettingsHelper.GetAppSetting("generate_kw"));

            // When keeping the path is off, the box keeps whatever text it already has.
            if (settingsObj.SavePath)
                textBoxSavePath.Text = SettingsHelper.GetAppSetting("save_path_val");

            // Picks the radio button whose Text equals the stored value exactly ("XML", "CSV" or
            // "TXT"); First throws if none matches.
            if (settingsObj.SaveExport)
                groupBoxOutput.Controls.OfType<RadioButton>().Where(x => x.Text == SettingsHelper.GetAppSetting("export_format_val")).First().Checked = true;
        }

        private void OpenPayPal()
        {
            // Define parameteres for our PayPal string
            string vendor = "donations@mail.example";
            string title = "Donation for BulkSuggest";
            string country = "DE";
            string currency = "EUR";
            // Construct our full PayPal string, "https://..."
            string paypal_string = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=" +
            vendor + "&lc=" + country + "&item_name=" + title + "&currency_code=" + currency + "&bn=PP%2dDonationsBF";
            // Open the default browser with the PayPal link
            System.Diagnostics.Process.Start(paypal_string);
        }

        /// <summary>
        /// Checks only that the folder exists; a write failure shows up later when the worker
        /// creates the file and is reported by bgw_RunWorkerCompleted.
        /// </summary>
        private bool PathValid(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Returns 38 entries per keyword: the keyword, keyword + " +", and one for each of a–z and
        /// 0–9. For example "car" gives "car", "car +", "car + a", …, "car + 9", so 5 input lines
        /// become 190 requests.
        /// </summary>
        private List<string> GenerateKeywordList(string keyword)
        {
            List<string> keywords = new List<string>();
            char[] chars = "abcdefghijklmnopqrstuvwxyz0123456789".ToCharArray();

            keywords.Add(keyword);
            keywords.Add(keyword + " +");

            foreach (var c in chars)
                keywords.Add(keyword + " + " + c);

            return keywords;
        }

        // start work
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            // Checked before the interface switches, so an invalid path leaves the form as it is.
            if (!PathValid(textBoxSavePath.Text))
            {
                PrintMsg("Save path isn't valid or writable. Please choose a new save path before checking the keywords!");
            }
            else
            {
                RenderInterface(true);

                // Empty lines are dropped, but lines holding only whitespace and duplicate lines
                // are kept and each becomes a request.
                var keywordList = richTextBoxInput.Lines.Where(x => !string.IsNullOrEmpty(x)).ToList();

                if (settingsObj.GenKeywords)
                {
                    List<string> nList = new List<string>();

                    foreach (var kw in keywordList)
                        nList.AddRange(GenerateKeywordList(kw));

                    keywordList = nList;
                }

                // One step per request, so each ReportProgress(0) moves the bar by one; with no
                // keywords, Maximum is 0 and the worker writes a file with no entries.
                progressBarStatus.Maximum = keywordList.Count();
                progressBarStatus.Value = 0;
                savePath = textBoxSavePath.Text;

                BackgroundWorker bgw = new BackgroundWorker();
                bgw.WorkerReportsProgress = true;
                bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                // The list is passed as the worker argument and bgw_DoWork casts it back.
                bgw.RunWorkerAsync(keywordList);
            }
        }

        // refresh working dialog
        private void RenderInterface(bool working)
        {
            // While working, only the progress page is visible, so the inputs cannot be changed
            // mid-run. Afterwards the two normal pages come back in their original order.
            // Focus moves to the tab control first: Mono fails when the focused control's page is
            // removed while the pages are cleared.
            ActiveControl = tabControlMain;
            tabControlMain.TabPages.Clear();
            if(working) tabControlMain.TabPages.Add(tabPageWorking);
            else
            {
                tabControlMain.TabPages.AddRange(new[] { tabPageControl, tabPageInfo });
            }
        }

        #endregion

        #region BackgroundWorker

        // work started
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            sResults = new List<SuggestResult>();
            SearchSuggestionsAPI api = new SearchSuggestionsAPI();

            List<string> keywordList = e.Argument as List<string>;

            // get suggestions
            foreach (var kw in keywordList)
            {
                // Requests run one after another; an exception here ends the worker before any
                // file is written.
                var suggests = api.GetSearchSuggestions(kw);
                // ReportProgress uses the percentage argument as a message kind: 0 means one
                // keyword is done, 1 carries status text in UserState.
                sResults.Add(new SuggestResult()
                {
                    Keyword = kw,
                    Suggests = suggests
                });
                (sender as BackgroundWorker).ReportProgress(0);
            }

            (sender as BackgroundWorker).ReportProgress(1, "Saving results...");

            // save results, checked format
            string format = groupBoxOutput.Controls.OfType<RadioButton>().Where(x => x.Checked).First().Text.ToLower();
            // The lower-cased radio text gives the extension, and the file-time tick count makes
            // each run's name new. Trimming the backslash makes "C:\out\" and "C:\out" both give
            // "C:\out\bulk-suggest_<ticks>.xml".
            string fileSave = savePath.TrimEnd('\\') + @"\bulk-suggest_" + DateTime.Now.ToFileTimeUtc() + "." + format;

            if (format == "xml")
            {
                var xDoc = new XDocument();
                var root = new XElement("root");
                foreach (var res in sResults)
                {
                    // Each keyword becomes a keyword element with a name attribute and one suggest
                    // child per suggestion, in order.
                    var xElement = new XElement("keyword", res.Suggests.Select(x => new XElement("suggest", x)));
                    xElement.SetAttributeValue("name", res.Keyword);
                    root.Add(xElement);
                }
                xDoc.Add(root);
                xDoc.Save(fileSave);
            }
            else
            {
                StreamWriter sw = new StreamWriter(fileSave);

                // Semicolon separates the keyword column from the suggestions, which share a
                // single comma-joined field.
                if (format == "csv")
                    sw.WriteLine("Keyword;Suggested Keyword");

                foreach (var res in sResults)
                {
                    string res_str = string.Empty;

                    if (format == "csv")
                    {
                        // For "car" with "car wash" and "car rental" this gives "car;car wash,car
                        // rental"; with no suggestions it gives "car;", since only commas are
                        // trimmed.
                        res_str = res.Keyword + ";";
                        foreach (var kw in res.Suggests)
                            res_str += kw + ",";
                        res_str = res_str.TrimEnd(',');
                    }
                    else if (format == "txt")
                    {
                        // Quoted keyword, a dash rule, one suggestion per line, then an equals
                        // rule and a blank line; WriteLine adds one more line break.
                        res_str = "\"" + res.Keyword + "\":\r\n---------------------\r\n";
                        foreach (var kw in res.Suggests)
                            res_str += kw + "\r\n";
                        res_str += "=====================\r\n\r\n";
                    }

                    sw.WriteLine(res_str);
                }


                sw.Close();
            }
        }

        // work in progress
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                // Increments by exactly one, so the count only reaches Maximum if the worker sends
                // one code-0 report per keyword.
                progressBarStatus.Value++;
                labelInfoStatus.Text = progressBarStatus.Value + " / " + progressBarStatus.Maximum;
            }
            else
                labelInfoStatus.Text = e.UserState as string;

            Application.DoEvents();
        }

        // work finished
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // set view to normal
            RenderInterface(false);
            // A failed request or file write ends the worker early; tell the user nothing was saved.
            if (e.Error != null) PrintMsg("Couldn't check the keywords, no results were saved.", e.Error);
        }

        #endregion

        #region navigation

        private void linkLabelCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://devsite.example");
        }

        private void buttonDonate_Click(object sender, EventArgs e)
        {
            OpenPayPal();
        }

        #endregion

        #region messages

        /// <summary>
        /// With an exception, its message is appended and the icon changes from Information to
        /// Error.
        /// </summary>
        private void PrintMsg(string msg, Exception ee = null)
        {
            MessageBox.Show(msg + (ee == null ? "" : "Error message: " + ee.Message), "Attention", MessageBoxButtons.OK, (ee == null ? MessageBoxIcon.Information : MessageBoxIcon.Error));
        }

        #endregion

        #region file handling

        // open a .txt file
        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(ofd.FileName))
                    {
                        while (!sr.EndOfStream)
                        {
                            string str = sr.ReadLine();
                            // Appends to what the box already holds instead of replacing it; empty
                            // lines add nothing, so blank lines in the file are dropped.
                            richTextBoxInput.AppendText(str + (string.IsNullOrEmpty(str) ? "" : "\r\n"));
                        }
                        sr.Close();
                    }
                }
                catch (Exception ex)
                {
                    PrintMsg("Couldn't handle the choosen file.", ex);
                }
            }
        }

        // set save path (folder)
        private void buttonSavePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;

            // Setting the text raises textBoxSavePath_TextChanged, which stores the path.
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                textBoxSavePath.Text = fbd.SelectedPath;
        }

        #endregion

        #region settings handling

        private void textBoxSavePath_TextChanged(object sender, EventArgs e)
        {
            // Stores on every edit whatever the keep-path setting; LoadSettings decides whether to
            // restore it.
            SettingsHelper.SetAppSetting("save_path_val", textBoxSavePath.Text);
        }

        // change a setting 
        private void checkBoxSetting_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves all four checkboxes; the sender picks the settings key.
            CheckBox chk = sender as CheckBox;

            if (chk == checkBoxSettingsExportFormat)
                SettingsHelper.SetAppSetting("export_format", chk.Checked.ToString());
            else if (chk == checkBoxSettingsSavePath)
                SettingsHelper.SetAppSetting("save_path", chk.Checked.ToString());
            else if (chk == checkBoxSettingsUpdate)
                SettingsHelper.SetAppSetting("updates", chk.Checked.ToString());
            else if (chk == checkBoxMultiply)
                SettingsHelper.SetAppSetting("generate_kw", chk.Checked.ToString());

            // Reloading refreshes settingsObj, so a change such as GenKeywords applies to the next
            // run.
            LoadSettings();
        }

        // change default export format
        private void radioButtonFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both the button being unchecked and the one being checked, and each time
            // stores the Text of whichever is checked at that moment, so the new format is what
            // ends up stored.
            SettingsHelper.SetAppSetting("export_format_val", groupBoxOutput.Controls.OfType<RadioButton>().Where(x => x.Checked).First().Text);
        }

        #endregion
    }
}
