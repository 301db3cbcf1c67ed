using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using ReSZizer.Controller;


namespace ReSZizer
{
    public partial class view_Progress : Form
    {
        controller_Main controller_main;
        System.ComponentModel.BackgroundWorker bgw_Process;
        long postJobSize = 0;
        List<string> failedFiles = new List<string>();

        internal view_Progress(controller_Main controller)
        {
            InitializeComponent();
            controller_main = controller;

            // INITIALIZE BACKGROUNDWORKER
            bgw_Process = new System.ComponentModel.BackgroundWorker();
            bgw_Process.WorkerReportsProgress = true;
            bgw_Process.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_Process_DoWork);
            bgw_Process.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgw_Process_ProgressChanged);
            bgw_Process.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgw_Process_RunWorkerCompleted);
        }

        private void view_Progress_Shown(object sender, EventArgs e)
        {
            bgw_Process.RunWorkerAsync();
        }

        private void bgw_Process_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // One file at a time; a file that fails is noted and the others go on
            List<string> files = controller_main.GetFilePathList();
            for (int i = 0; i < files.Count; i++)
            {
                bgw_Process.ReportProgress(i * 100 / files.Count, (i + 1) + " of " + files.Count);
                try
                {
                    foreach (string result in controller_main.ProcessFile(files[i]))
                    {
                        postJobSize += new FileInfo(result).Length;
                    }
                }
                catch (Exception)
                {
                    failedFiles.Add(Path.GetFileName(files[i]));
                }
            }
            e.Result = files.Count;
        }

        private void bgw_Process_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgb_progress.Value = e.ProgressPercentage;
            lbl_progress.Text = "Processing " + e.UserState;
        }

        private void bgw_Process_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            int count = (int)e.Result;
            pgb_progress.Value = 100;
            // Sizes in Mb, as view_Main shows them
            lbl_progress.Text = "Done: " + (count - failedFiles.Count) + " of " + count + " files processed.\n"
                + "Size before: " + ((decimal)controller_main.PreJobSize / 1024 / 1024).ToString("0.00") + " Mb\n"
                + "Size after: " + ((decimal)postJobSize / 1024 / 1024).ToString("0.00") + " Mb";
            if (failedFiles.Count > 0)
            {
                lbl_progress.Text += "\nCould not process: " + string.Join(", ", failedFiles);
            }
            btn_close.Enabled = true;
            this.AcceptButton = btn_close;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
