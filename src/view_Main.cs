/*
 * Lets the user queue image files, and PDF files for staff members, by drag and drop, the file
 * picker, the folder picker or a single command-line path, then pick a scaling profile and run the
 * job. The constructor first does online startup work through controller_Main, then sets up the
 * controls, and starts loading if a path was passed in. Every way of loading goes through the same
 * BackgroundWorker: DoWork sorts the entries through the controller and adds them to its file
 * list, and RunWorkerCompleted unlocks the buttons and locks the other tabs once files are queued.
 * The controller holds the shared state: the selected tab name, which decides which labels get
 * updated, the file queue, the preset and the custom dimensions. startProcess copies the chosen
 * profile into the controller, shows the progress window modally, and resets the queue when it
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using ReSZizer.Controller;


namespace ReSZizer
{
    public partial class view_Main : Form
    {
        /// <summary>
        /// One tooltip instance serves every control; its delays are in milliseconds and are set in
        /// the constructor.
        /// </summary>
        ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Holds the file queue, the selected tab name, the presets and the job settings; nearly
        /// every handler here reads or writes it.
        /// </summary>
        controller_Main controller_main;
        /// <summary>
        /// All loading paths share this worker. RunWorkerAsync throws InvalidOperationException if
        /// it is already running, so the pick buttons are disabled during a load and DragEnter
        /// refuses drops while it is busy.
        /// </summary>
        System.ComponentModel.BackgroundWorker bgw_DragDrop;
        /// <summary>
        /// A new progress window is built for each run in startProcess.
        /// </summary>
        private view_Progress view_Progress;
        public view_Main()
        {
            InitializeComponent();
            // INITIALIZE THE MAIN CONTROLLER
            controller_main = new controller_Main();
            
            // The banner download, check-in and update check run only when the connection check
            // passes; offline starts skip all three.
            if (controller_main.CheckForInternetConnection())
            {
                controller_main.downloadBannerImage();
                // ProcessInitalCheckIn runs only when InitialCheckIn reports false.
                if (!controller_main.InitialCheckIn())
                {
                    controller_main.ProcessInitalCheckIn();
                }
                controller_main.CheckForUpdate();
            }

            // Falls back to the bundled banner whenever no download is available, which includes
            // every offline start.
            if (!controller_main.hasBannerDownloaded())
            {
                pb_brandBox.Image = Properties.Resources.resize_banner_3;
            }
            else
            {
                pb_brandBox.Image = controller_main.getBannerImage();
            }

            pb_brandBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.MaximizeBox = false;

            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 250;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(btn_folderPick, "Load a single folder");
            toolTip1.SetToolTip(btn_filePick, "Load single or multiple files");
            toolTip1.SetToolTip(btn_clear, "Clear the current queue of files");
            toolTip1.SetToolTip(btn_process, "Process the current queue of files");
            toolTip1.SetToolTip(cmb_profiles, "Choose a scaling profile");
            toolTip1.SetToolTip(pb_brandBox, "Click here to view information on Telnonix products");
            toolTip1.SetToolTip(lbl_customWidth, "Specify width in pixels");
            toolTip1.SetToolTip(tbx_customWidth, "Specify width in pixels");
            toolTip1.SetToolTip(lbl_customHeight, "Specify height in pixels");
            toolTip1.SetToolTip(tbx_customHeight, "Specify height in pixels");

            // SelectedPage must be seeded before UpdateComboBox and the status and count helpers
            // run, since they compare it against the tab names "tab_IMG", "tab_PDF" and
            // "tab_Docx".
            controller_main.SelectedPage = tabControl1.SelectedTab.Name;
            // The designer sets SizeMode to Fixed, so this size is what every tab header gets.
            tabControl1.ItemSize = new System.Drawing.Size(90, 20);

            // REMOVE DOCX TAB AS OF V1.1.4 IN FAVOUR OF WATERMARKER

            tabControl1.TabPages.Remove(tab_Docx);

            // Users who are not staff are left with only the Images tab.
            if (!controller_main.isStaffMember() )
            {
                tabControl1.TabPages.Remove(tab_Docx);
                tabControl1.TabPages.Remove(tab_PDF);
            }

            UpdateComboBox(); // NOTE: THIS SETS TAB1 AS THE SELECTED TAB (IMAGES), DOES NOT RELY ON CONTROLLER TO SET THIS AT STARTUP


            btn_filePick.Text = "";
            btn_filePick.Image = Properties.Resources.btn_file;
            btn_folderPick.Text = "";
            btn_folderPick.BackgroundImage = Properties.Resources.btn_folder;
            btn_clear.Text = "";
            btn_clear.BackgroundImage = Properties.Resources.btn_clear_disabled;
            btn_process.Text = "";
            btn_process.BackgroundImage = Properties.Resources.btn_resize_disabled;
            this.AcceptButton = this.btn_process;
            this.CancelButton = this.btn_clear;

            btn_process.Enabled = false;
            btn_clear.Enabled = false;

            // DEACTIVATE CUSTOM DIMENSION FOR ON APP LOAD
            lbl_customHeight.Visible = false;
            tbx_customHeight.Visible = false;
            lbl_customWidth.Visible = false;
            tbx_customWidth.Visible = false;

            lbl_pdfStatus.Text = "Drag and drop PDF's here...";
            // Centres the label across the tab control: with the control 530 wide and a label 300
            // wide, Left becomes (530 - 300) / 2 = 115. The labels are AutoSize, so the width used
            // is the one for the text just set.
            lbl_pdfStatus.Left = (tabControl1.Width - lbl_pdfStatus.Width) / 2;
            lbl_pdfCount.Text = "Files loaded: 0";
            lbl_pdfCount.Left = (tabControl1.Width - lbl_pdfCount.Width) / 2;

            lbl_imgStatus.Text = "Drag and drop images here...";
            lbl_imgStatus.Left = (tabControl1.Width - lbl_imgStatus.Width) / 2;
            lbl_imgCount.Text = "Files loaded: 0";
            lbl_imgCount.Left = (tabControl1.Width - lbl_imgCount.Width) / 2;

            lbl_docxStatus.Text = "Drag and drop Docx's here...";
            lbl_docxStatus.Left = (tabControl1.Width - lbl_pdfStatus.Width) / 2;
            lbl_docxCount.Text = "Files loaded: 0";
            lbl_docxCount.Left = (tabControl1.Width - lbl_pdfCount.Width) / 2;

            // INITIALIZE BACKGROUNDWORKER
            bgw_DragDrop = new System.ComponentModel.BackgroundWorker();
            // Both handlers are attached here, so the worker must not be started before this
            // point.
            bgw_DragDrop.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DragDrop_DoWork);
            bgw_DragDrop.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgw_DragDrop_RunWorkerCompleted);

            // CHECK IF IMAGES HAVE BEEN PASSED IN ON APP LAUNCH FROM THE CONTEXT MENU

            String[] arguments = Environment.GetCommandLineArgs();

            // GetCommandLineArgs puts the executable path first, so a length of 2 means exactly
            // one path was passed in. Only that path goes to the worker as the entry list.
            if (arguments.Length == 2)
            {
                // The buttons are locked before the worker starts, the same as in the drop and
                // pick handlers.
                DisableUIButtons();
                List<string> inputs = new List<string> { arguments[1] };
                // The worker's BeginInvoke calls need the window handle, which Show would create
                // only after this constructor returns.
                CreateHandle();
                bgw_DragDrop.RunWorkerAsync(inputs);
            }
        }

        /// <summary>
        /// Rebuilds the profile list from the controller's preset keys and selects the first one.
        /// </summary>
        private void UpdateComboBox()
        {
            string selectedPage = controller_main.SelectedPage;
            cmb_profiles.Items.Clear();
            // Only the keys are shown; the values of the pairs are not used here.
            foreach (KeyValuePair<string, string> item in controller_main.GetPresetList())
            {
                cmb_profiles.Items.Add(item.Key);
            }

            // Clear leaves the index at -1, so this assignment always raises SelectedIndexChanged,
            // which shows or hides the custom width and height fields. The preset list must hold
            // at least one entry, or index 0 throws ArgumentOutOfRangeException.
            cmb_profiles.SelectedIndex = 0; // FIXES DROPDOWN INDEX ON PAGE CHANGE

        }

        /// <summary>
        /// Shared by all tab pages. While the worker is busy the handler leaves Effect untouched;
        /// otherwise only file-drop data gets the Copy effect.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            if (!bgw_DragDrop.IsBusy)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Dropped entries may be files or folders; the raw list is handed to the worker and
        /// SortFileList deals with it there.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            UpdateStatus("Loading");
            // DISABLE BUTTONS DURING LOADING
            DisableUIButtons();

            // CONVERT EVENT TO LIST
            List<string> entries = new List<string>((string[])e.Data.GetData(DataFormats.FileDrop, false));

            //START BACKGROUND WORKER AND SEND LIST TO THREAD
            bgw_DragDrop.RunWorkerAsync(entries);
        }

        /// <summary>
        /// Runs on the worker thread, so controls are touched only through BeginInvoke. Each path
        /// queues two UI callbacks, so three paths post six; they read the controller when they
        /// run, which may already be after later paths were added.
        /// </summary>
        private void bgw_DragDrop_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<string> entries = controller_main.SortFileList((List<string>)e.Argument);
            foreach (string path in entries)
            {
                this.controller_main.setFilePathList(path);

                // BeginInvoke needs the control's window handle, which is why the command-line
                // path calls CreateHandle first.
                this.lbl_imgCount.BeginInvoke(new System.Action(() => this.UpdateFileCount()));
                this.lbl_fileSize.BeginInvoke(new System.Action(() => this.UpdateFileSize()));
            }
        }

        /// <summary>
        /// Runs after DoWork ends, whether it finished or threw. Paths added before an exception
        /// stay in the queue, so the count check below can still enable processing after the error
        /// message.
        /// </summary>
        private void bgw_DragDrop_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            EnableUIButtons();
            if (e.Error != null)
            {
                MessageBox.Show("Loading stopped: " + e.Error.Message, "Loading failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Locking the other tabs keeps a queue filled on one tab from being processed under
            // another tab's settings.
            if (controller_main.GetFilePathListCount() > 0)
            {

                DisableTabs(this.tabControl1);
                UpdateStatus("Ready to process");

                // UPDATE UI TEXT
                UpdateFileCount(); // first run
                UpdateFileSize(); // first run

                btn_process.Enabled = true;
                btn_clear.Enabled = true;
            }
            else
            {
                UpdateStatus("Waiting...");
            }
        }

        /// <summary>
        /// getOverwriteValue decides whether to go on; when it returns false, nothing happens and
        /// the queue stays loaded.
        /// </summary>
        private void btn_process_Click(object sender, EventArgs e)
        {
            // We need to prompt the user to let us know if they want to overwrite files or not.
            if (controller_main.getOverwriteValue())
            {
                startProcess();
            }
        }

        /* 
         * Start Process function starts all of the resizing and watermarking activity.
         * We check if the user has selected a custom profile, if so we grab the
         * custom width and height values before creating a progress view
        */
        private void startProcess()
        {

            // CUSTOM DIMENSION CHECK, BEFORE sending job to controller
            if (cmb_profiles.SelectedItem.ToString().Equals("Custom"))
            {
                // Blank boxes are set to "0" first so they parse to zero. Index 0 of
                // CustomDimensions takes the height and index 1 the width: width "800" with an
                // empty height gives [0] = 0 and [1] = 800. Text that fails to parse, such as a
                // pasted letter or a number larger than Int32 allows, also ends as 0.
                int int_testCus;
                if (tbx_customHeight.Text.Trim() == "")
                {
                    tbx_customHeight.Text = "0";
                }

                if (tbx_customWidth.Text.Trim() == "")
                {
                    tbx_customWidth.Text = "0";
                }


                if (Int32.TryParse(tbx_customHeight.Text, out int_testCus) || tbx_customHeight.Text.Equals("0"))
                {
                    controller_main.CustomDimensions[0] = int_testCus;
                }
                else
                {
                    controller_main.CustomDimensions[0] = 0;
                }

                if (Int32.TryParse(tbx_customWidth.Text, out int_testCus))
                {
                    controller_main.CustomDimensions[1] = int_testCus;
                }
                else
                {
                    controller_main.CustomDimensions[1] = 0;
                }
            }

            // Only the image tab passes the profile to SetJobDimensions; PDF and Docx jobs skip
            // it.
            if (tabControl1.TabPages[tabControl1.SelectedIndex].Name != "tab_PDF" && tabControl1.TabPages[tabControl1.SelectedIndex].Name != "tab_Docx")
            { // PDF and Docx don't need max W or H settings
                controller_main.SetJobDimensions(cmb_profiles.SelectedItem.ToString());
            }

            // The preset name is stored for every tab, before UpdateComboBox below resets the
            // selection to index 0.
            controller_main.SelectedPreset = cmb_profiles.SelectedItem.ToString();

            // Start progress window and start job
            view_Progress = new view_Progress(controller_main);

            // The page is read again from the tab control, and the profile list is rebuilt before
            // the dialog opens. ShowDialog then blocks this handler until the progress window
            // closes, and only after that does ResetUI empty the queue.
            controller_main.SelectedPage = tabControl1.TabPages[tabControl1.SelectedIndex].Name;

            UpdateComboBox();

            // launch progress window
            view_Progress.ShowDialog();

            // Reset UI
            ResetUI();
        }

        #region Accept/Clear button handlers
        /// <summary>
        /// After the UI and list are reset, the cleanup directories are processed and the
        /// controller's list of them is emptied, in that order.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            ResetUI();
            controller_main.ClearFileList();
            controller_main.CleanupDirs(false); // False is for normal 'clean' operation, where the directories are left for future use.
            controller_main.ClearCleanupDirs();
        }
        #endregion

        #region folder/file pick button handlers

        /// <summary>
        /// A fresh dialog is used each time; the chosen folder goes to the worker as a one-entry
        /// list, just like a dropped folder.
        /// </summary>
        private void btn_folderPick_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            DialogResult result = folderBrowser.ShowDialog();

            if (result == DialogResult.OK)
            {
                UpdateStatus("Loading");
                DisableUIButtons();
                List<string> entries = new List<string>();
                entries.Add(folderBrowser.SelectedPath);
                bgw_DragDrop.RunWorkerAsync(entries);
            }
            
        }

        /// <summary>
        /// The filter follows the selected tab; on any other tab the dialog keeps its default
        /// filter. Multiselect lets several files be queued in one pick.
        /// </summary>
        private void btn_filePick_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileBrowser = new OpenFileDialog();
            fileBrowser.Multiselect = true;

            if (controller_main.SelectedPage == "tab_IMG")
            {
                fileBrowser.Filter = "Image Files (*.*)|*.jpeg; *.jpg; *.bmp; *.png; *.gif; *.|All files (*.*)|*.*";
            }
            else if (controller_main.SelectedPage == "tab_PDF")
            {
                fileBrowser.Filter = "PDF Files (*.pdf)|*.pdf|All files (*.*)|*.*";
            }

            DialogResult result = fileBrowser.ShowDialog();

            if (result == DialogResult.OK)
            {
                UpdateStatus("Loading");
                DisableUIButtons();
                List<string> entries = new List<string>();
                foreach (String file in fileBrowser.FileNames)
                {
                    entries.Add(file);
                }

                bgw_DragDrop.RunWorkerAsync(entries);
            }
        }
        #endregion

        #region UI feedback functions
        /*
         * These functions provide file size and file count, and other info to the user on intial load, and after resize is completed 
        */

        private void UpdateFileCount()
        {
            // The label that gets updated depends on SelectedPage; a name that matches no tab
            // updates nothing. Each label is centred again because its width changes with the
            // count text.
            if (controller_main.SelectedPage == "tab_IMG")
            {
                if (controller_main.GetFilePathListCount() != 0)
                {
                    lbl_imgCount.Text = "Files loaded: " + controller_main.GetFilePathListCount().ToString();
                }
                else
                {
                    lbl_imgCount.Text = "Files loaded: 0";
                }
                lbl_imgCount.Left = (tabControl1.Width - lbl_imgCount.Width) / 2;
            }
            else if (controller_main.SelectedPage == "tab_PDF")
            {
                if (controller_main.GetFilePathListCount() != 0)
                {
                    lbl_pdfCount.Text = "Files loaded: " + controller_main.GetFilePathListCount().ToString();
                }
                else
                {
                    lbl_pdfCount.Text = "Files loaded: 0";
                }
                lbl_pdfCount.Left = (tabControl1.Width - lbl_pdfCount.Width) / 2;
            }
            else if (controller_main.SelectedPage == "tab_Docx")
            {
                if (controller_main.GetFilePathListCount() != 0)
                {
                    lbl_docxCount.Text = "Files loaded: " + controller_main.GetFilePathListCount().ToString();
                }
                else
                {
                    lbl_docxCount.Text = "Files loaded: 0";
                }
                lbl_docxCount.Left = (tabControl1.Width - lbl_docxCount.Width) / 2;
            }
        }

        /// <summary>
        /// "Waiting..." is a marker swapped for the tab's own prompt: on the PDF tab it shows "Drag
        /// and drop PDF's here...". Any other text, such as "Loading", is shown as given.
        /// </summary>
        private void UpdateStatus(string text)
        {
            if (controller_main.SelectedPage == "tab_IMG")
            {
                if (text == "Waiting...")
                {
                    text = "Drag and drop images here...";
                }
                lbl_imgStatus.Text = text;
                lbl_imgStatus.Left = (tabControl1.Width - lbl_imgStatus.Width) / 2;
            }
            else if (controller_main.SelectedPage == "tab_PDF")
            {
                if (text == "Waiting...")
                {
                    text = "Drag and drop PDF's here...";
                }
                lbl_pdfStatus.Text = text;
                lbl_pdfStatus.Left = (tabControl1.Width - lbl_pdfStatus.Width) / 2;
            }
            else if (controller_main.SelectedPage == "tab_Docx")
            {
                if (text == "Waiting...")
                {
                    text = "Drag and drop Docx's here...";
                }
                lbl_docxStatus.Text = text;
                lbl_docxStatus.Left = (tabControl1.Width - lbl_docxStatus.Width) / 2;
            }
        }

        private void UpdateFileSize()
        {
            // Casting to decimal before dividing keeps the fraction: 1,572,864 bytes gives 1.5 and
            // is shown as "1.50".
            decimal sizeMB = (decimal)controller_main.PreJobSize / 1024 / 1024;
            lbl_fileSize.Text = "Total file size: " + sizeMB.ToString("0.00") + " Mb total";
            lbl_fileSize.Left = (tabControl1.Width - lbl_fileSize.Width) / 2;
        }

        /// <summary>
        /// Shows the spinner and loading label in place of the image status label, and locks all
        /// four buttons so no second load or run can start.
        /// </summary>
        private void DisableUIButtons()
        {
            this.lbl_loading.Visible = true;
            this.pb_spinner.Visible = true;
            this.lbl_imgStatus.Visible = false;
            this.btn_filePick.Enabled = false;
            this.btn_folderPick.Enabled = false;
            this.btn_clear.Enabled = false;
            this.btn_clear.BackgroundImage = Properties.Resources.btn_clear_disabled;
            this.btn_process.Enabled = false;
            this.btn_process.BackgroundImage = Properties.Resources.btn_resize_disabled;
        }

        /// <summary>
        /// The pick buttons always come back; clear and process come back only when the queue is
        /// not empty.
        /// </summary>
        private void EnableUIButtons()
        {
            this.lbl_loading.Visible = false;
            this.pb_spinner.Visible = false;
            this.lbl_imgStatus.Visible = true;
            if(controller_main.GetFilePathListCount() > 0) { 
                this.btn_clear.Enabled = true;
                this.btn_process.Enabled = true;
                this.btn_process.BackgroundImage = Properties.Resources.btn_resize;
                this.btn_clear.BackgroundImage = Properties.Resources.btn_clear;
            }
            this.btn_filePick.Enabled = true;
            this.btn_filePick.BackgroundImage = Properties.Resources.btn_file;
            this.btn_folderPick.Enabled = true;
            this.btn_folderPick.BackgroundImage = Properties.Resources.btn_folder;
        }
        #endregion

        /// <summary>
        /// The queue is cleared first so the count refresh that follows shows "Files loaded: 0" and
        /// the status goes back to the tab's prompt.
        /// </summary>
        private void ResetUI()
        {
            controller_main.ClearFileList();
            EnableAllTabs();
            UpdateFileCount();
            UpdateFileSize();
            UpdateStatus("Waiting...");
            this.btn_process.Enabled = false;
            this.btn_clear.Enabled = false;
            this.btn_process.BackgroundImage = Properties.Resources.btn_resize_disabled;
            this.btn_clear.BackgroundImage = Properties.Resources.btn_clear_disabled;
        }

        #region Tab manipulation functions
        /// <summary>
        /// Undoes DisableTabs by enabling every tab page again.
        /// </summary>
        private void EnableAllTabs()
        {
            foreach (TabPage tab in tabControl1.TabPages)
            {
                if (!tab.Enabled)
                {
                    tab.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Every tab page whose Name differs from the controller's SelectedPage is disabled.
        /// </summary>
        private void DisableTabs(TabControl x) // USED ON LOAD - MAKES SURE USER CANNOT CHANGE TAB WHILE QUEUE HAS INCOMMING FILES
        {
            foreach (TabPage tab in x.TabPages)
            {
                if (tab.Name != controller_main.SelectedPage) // disables all but the tab selected
                {
                    tab.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stores the new tab's name in the controller, then rebuilds the profiles and refreshes
        /// the count label for that tab.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            controller_main.SelectedPage = e.TabPage.Name; // PASS IN SELECTED TAB NAME INTO CONTROLLER
            UpdateComboBox();
            UpdateFileCount();
        }
        #endregion

        #region Custom dimension UI handlers
        /// <summary>
        /// Choosing Custom shows both fields and resets them to "0" every time, so values typed
        /// earlier are lost. Any other profile hides them.
        /// </summary>
        private void cmb_profiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_profiles.SelectedItem.Equals("Custom"))
            {
                tbx_customHeight.Visible = true;
                lbl_customWidth.Visible = true;
                lbl_customHeight.Visible = true;
                tbx_customWidth.Visible = true;
                tbx_customHeight.Text = "0";
                tbx_customWidth.Text = "0";
            }
            else
            {
                lbl_customHeight.Visible = false;
                tbx_customHeight.Visible = false;
                lbl_customWidth.Visible = false;
                tbx_customWidth.Visible = false;
            }
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blocks every typed key that is neither a digit nor a control character; Backspace passes
        /// as a control character. Pasted text does not go through KeyPress.
        /// </summary>
        private void tbx_customWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Same filter as the width box, so both fields accept only typed digits.
        /// </summary>
        private void tbx_customHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        #endregion
    }
}
