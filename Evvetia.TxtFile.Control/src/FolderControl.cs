/*
 * Shows one trade file's row: its generated path, output format, trade count, last write time and
 * unseen error count. It also holds the file-naming settings (folder, prefix, suffix, extension,
 * date format), which UpdatePath combines into the read-only path that TradeFile returns.
 * Browsing, changing the format and clicking the error icon are only raised as events for the host
 * to handle. The host must set the naming properties before calling UpdatePath, or the path stays
 * stale. Format combo positions map to the string codes "1" to "5" through SelectedFormat.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Evvetia.TxtFile.Control
{
    public partial class FolderControl : UserControl
    {
        /// <summary>
        /// Position of "Custom" in cmb_Format's items. SelectedFormat and the format change handler
        /// both rely on this item order.
        /// </summary>
        private const int _CustomFormatIdx = 4;

        #region Public properties
        private string _BulkTradeCount;
        private string _FileTradeCount;
        private string _LastWrite;



        public FolderControl()
        {
            InitializeComponent();

            // Custom format is allowed by default, so the host must clear this to block it.
            CustomFormatAllowed = true;
        }

        public bool IsSelectionVisible
        {
            get { return chk_is_download.Visible; }
            set { chk_is_download.Visible = value; }
        }

        public bool IsSelected
        {
            // When the checkbox is hidden, the row always counts as selected and the setter is
            // ignored.
            get { return IsSelectionVisible ? chk_is_download.Checked : true; }
            set
            {
                if (IsSelectionVisible)
                    chk_is_download.Checked = value;
            }
        }

        private bool _IsCompulsorySelected;
        private bool _Advanced;

        public bool HasAdvancedPathAccess
        {
            get { return _Advanced; }
            set { _Advanced = value; }
        }

        public bool IsCompulsorySelected
        {
            get { return _IsCompulsorySelected; }
            set
            {
                _IsCompulsorySelected = value;
                // Compulsory rows are forced to checked and locked. Clearing the flag only unlocks
                // the box and leaves it checked.
                if (_IsCompulsorySelected)
                {
                    chk_is_download.Checked = true;
                    chk_is_download.Enabled = false;
                }
                else
                { chk_is_download.Enabled = true; }
            }
        }

        public string TradeFile
        {
            get { return txtTrdFile.Text; }
        }



        #endregion

        #region Events
        public event EventHandler OnShowErrors;
        public event EventHandler OnFormatChange;
        public event EventHandler OnFilePathChange;
        #endregion

        public string BulkTradeCount
        {
            get { return _BulkTradeCount; }
            set
            {
                _BulkTradeCount = value; SetTrdCount();
            }
        }

        public string FileTradeCount
        {
            get { return _FileTradeCount; }
            set
            {
                // SetTrdCount reads only _BulkTradeCount, so this setter just redraws the bulk
                // value.
                _FileTradeCount = value; SetTrdCount();
            }
        }

        public string ErrorCount
        {
            get { return this.txt_UnseenErrors.Text; }
            set { this.txt_UnseenErrors.Text = value; }
        }

        public string TotalBulkWrites { get; set; }

        public string BulkWriteTime
        {
            get { return this.txt_lastwrite.Text; }
            set { this.txt_lastwrite.Text = value; }
        }

        private void SetTrdCount()
        {
            // A null bulk count shows an empty box. WriteCount writes this same box, so the value
            // set last is the one shown.
            txt_trades.Text = _BulkTradeCount ?? "";
        }

        public string SelectedFormat
        {
            get
            {
                // Maps the combo position to a code, e.g. 0 "Default" to "1" and 4 "Custom" to
                // "5". No selection (-1) falls through to "1".
                switch (this.cmb_Format.SelectedIndex)
                {
                    case 1:
                        return "2";
                    case 2:
                        return "3";
                    case 3:
                        return "4";
                    case _CustomFormatIdx:
                        return "5";
                }
                return "1";
            }
            set
            {
                // Unknown or null codes select Default. Changing SelectedIndex raises
                // cmb_Format_SelectedIndexChanged, so OnFormatChange fires and the custom-format
                // check applies.
                switch (value)
                {
                    case "2":
                        this.cmb_Format.SelectedIndex = 1;
                        break;
                    case "3":
                        this.cmb_Format.SelectedIndex = 2;
                        break;
                    case "4":
                        this.cmb_Format.SelectedIndex = 3;
                        break;
                    case "5":
                        this.cmb_Format.SelectedIndex = _CustomFormatIdx;
                        break;
                    case "1":
                    default:
                        this.cmb_Format.SelectedIndex = 0;
                        break;
                }
            }
        }

        public bool CustomFormatAllowed { get; set; }

        public string LastWrite
        {
            get { return this._LastWrite; }
            set { this._LastWrite = value; }
        }

        /// <summary>
        /// The setter writes a grouped number, for example 12345 becomes "12,345". The getter
        /// strips the culture's group separator to parse it back, and yields 0 for empty or
        /// non-numeric text.
        /// </summary>
        public long WriteCount
        {
            get { return GetData(txt_trades); }
            set { txt_trades.Text = value.ToString("N0"); }
        }

        public string BulkPend { get; set; }

        public string BulkAvg { get; set; }

        public string AvgTime { get; set; }

        public long PendingInQueue { get; set; }

        public bool IsTooManyPending
        {
            get
            {
                // Exactly 70000 pending is not counted as too many.
                return PendingInQueue > 70000;
            }
        }

        public string DateFormatInFile { get; set; }

        public string Extension { get; set; }

        public string FilePrefix
        {
            get;
            set;
        }
        public string Suffix { get; set; }

        public bool AppendDate
        { get; set; }
        public string TradeFileFolder
        {
            get;
            set;
        }

        public string DataSeperator { get; set; }

        public bool AddAlgoID { get; set; }

        public bool AddAlgoCategory { get; set; }

        /// <summary>
        /// For example, "12,345" with a comma group separator becomes "12345" and parses to 12345.
        /// Text made only of separators, or a number beyond long's range, returns 0. Any exception
        /// also yields 0.
        /// </summary>
        private long GetData(Guna.UI2.WinForms.Guna2TextBox textBox)
        {
            try
            {
                if (string.IsNullOrEmpty(textBox.Text))
                    return 0;

                string tmpData = textBox.Text;

                tmpData = tmpData.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");

                if (string.IsNullOrEmpty(tmpData))
                    return 0;

                long _data;

                if (long.TryParse(tmpData, out _data))
                    return _data;
                else
                    return 0;
            }
            catch
            { return 0; }
        }

        private void cmb_Format_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reverts to index 2 ("Format 2"). That assignment re-enters this handler and raises
            // OnFormatChange there before this call raises it again, so subscribers see two
            // events.
            if (!this.CustomFormatAllowed && cmb_Format.SelectedIndex == _CustomFormatIdx)
            {
                MessageBox.Show("Custom format is not allowed", "Not allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmb_Format.SelectedIndex = 2;
            }
            OnFormatChange?.Invoke(this, e);
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            // The control changes nothing itself. The host decides what happens on browse.
            OnFilePathChange?.Invoke(this, e);
        }

        public void UpdatePath()
        {
            this.txtTrdFile.Text = GenerateTradeFilePath(this.TradeFileFolder, this.AppendDate);
        }

        private void txt_UnseenErrors_IconRightClick(object sender, EventArgs e)
        {
            // Passes the text box as sender, not this control as the other events do.
            OnShowErrors?.Invoke(sender, e);
        }

        private void btn_more_info_Click(object sender, EventArgs e)
        {
            // OwnerFolder is set before the modal dialog opens. A form shown with ShowDialog is
            // not disposed on close, so it is disposed here.
            var dialog = new frmInfo();
            dialog.OwnerFolder = this;
            dialog.ShowDialog();
            dialog.Dispose();
        }

        #region Common Code

        /// <summary>
        /// An empty folder yields an empty path. Because an empty DateFormatInFile is replaced by
        /// "ddMMyyyy", the format passed on is never empty on this path.
        /// </summary>
        private string GenerateTradeFilePath(string baseDirectory, bool appendDate)
        {
            if (string.IsNullOrEmpty(baseDirectory))
                return "";

            var dateFormat = string.IsNullOrEmpty(DateFormatInFile) ? "ddMMyyyy" : DateFormatInFile;
            return GetCustomFilePath(baseDirectory, appendDate, dateFormat, FilePrefix, Suffix, Extension);
        }

        private string GetCustomFilePath(string baseDirectory, bool appendDate, string dateFormat, string filePrefix, string fileSuffix, string extension)
        {
            if (!string.IsNullOrEmpty(baseDirectory))
            {
                var dateTimeFormat = string.IsNullOrEmpty(dateFormat) ? "ddMMMyyyy" : dateFormat;
                // The date is taken from the local clock at call time, so the path changes if
                // UpdatePath runs on another day. Null prefix or suffix join as empty text.
                var datestring = appendDate ? DateTime.Now.ToString(dateTimeFormat) : "";

                extension = string.IsNullOrEmpty(extension) ? ".txt" : extension;
                // An extension without a leading dot gets one, e.g. "csv" becomes ".csv". So
                // folder "out", prefix "trd", suffix "_a", extension "csv" and no date give
                // "out\trd_a.csv".
                extension = extension.StartsWith(".") ? extension : "." + extension;

                return System.IO.Path.Combine(baseDirectory, filePrefix + datestring + fileSuffix + extension);
            }
            else
                return "";
        }
        #endregion
    }
}
