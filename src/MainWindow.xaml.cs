/*
 * Builds the diagram's data on a background thread after a four-second wait, then hands it to the
 * diagram once the work completes.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace AsyncDigrams
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();
            var worker = new BackgroundWorker();
            worker.DoWork += this.OnWorkerDoWork;
            worker.RunWorkerCompleted += this.OnWorkerRunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void OnWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread because the worker was started from the window's
            // constructor, so setting GraphSource here is allowed.
            this.myDiagram.GraphSource = e.Result as IGraphSource;
        }

        private void OnWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(TimeSpan.FromSeconds(4));
            e.Result = new MySource();
        }
    }
}
