/*
 * Shows queue and file-write figures taken from an owning FolderControl in a borderless window.
 * Load starts a one-second timer, each tick copies the owner's current values into the read-only
 * text boxes through SetData, and closing stops the timer. OwnerFolder must be set before the form
 * loads, because SetData reads it without a null check.
 */
using System;
using System.Windows.Forms;
using AlgoUserControls.Classes;

namespace Evvetia.TxtFile.Control
{
    internal partial class frmInfo : Form
    {
        internal frmInfo()
        {
            this.InitializeComponent();
            // The shadow component is created in InitializeComponent, so this call has to follow
            // it.
            this.shadowForm.SetShadowForm(this);
        }
        internal FolderControl OwnerFolder { get; set; }

        private void SetData()
        {
            // N0 shows the number with group separators and no decimals in the current culture, so
            // 12345 appears as 12,345 under en-US.
            this.txt_PendingInQ.Text = this.OwnerFolder.PendingInQueue.ToString("N0");
            this.txtLastWrite.Text = this.OwnerFolder.LastWrite;
            this.txt_WriteCount.Text = this.OwnerFolder.FileTradeCount;
            this.txt_BulkTrades.Text = this.OwnerFolder.BulkTradeCount;
            this.txt_BulkTotWrite.Text = this.OwnerFolder.TotalBulkWrites;
            this.txt_BulkWriteTime.Text = this.OwnerFolder.BulkWriteTime;
            this.txt_BulkPend.Text = this.OwnerFolder.BulkPend;
            this.txt_BulkAvg.Text = this.OwnerFolder.BulkAvg;
            this.txt_AvgTime.Text = this.OwnerFolder.AvgTime;
        }
        private void frmInfo_Load(object sender, EventArgs e)
        {
            this.tmr_Refresh.Start();
        }
        private void frmInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here keeps ticks from calling SetData while the form is closing
            // or after it has closed.
            this.tmr_Refresh.Stop();
        }
        private void tmr_Refresh_Tick(object sender, EventArgs e)
        {
            ExtendWin.InvokeIfRequired(this, () => 
            {
                this.SetData();
            });
        }
    }
}
