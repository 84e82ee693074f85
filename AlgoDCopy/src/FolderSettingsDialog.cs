/*
 * A dialog whose editors build the trade file path shown by a FolderControl. Every change in a
 * text box or check box copies all eight editors onto the control and has it rebuild the path, and
 * the control's path-change event opens a folder browser. Each Set method writes an editor, so the
 * value reaches the control through that editor's change event, while the Get methods read the
 * control itself. The folder is the exception: it goes straight to the control.
 */
using System;
using System.Windows.Forms;
using Evvetia.TxtFile.Control;

/// <summary>
/// Output folder settings: a FolderControl shows the trade file path built from the folder and the
/// name parts edited below it; its browse button picks the folder. Each Set/Get pair maps onto one
/// of the control's properties.
/// </summary>
internal sealed class FolderSettingsDialog : Form {
	private readonly FolderControl folderControl = new FolderControl { Dock = DockStyle.Top, IsSelectionVisible = false };

	/// <summary>
	/// These editors hold only what is typed or set; the control sees their values only once
	/// OnEdited copies them.
	/// </summary>
	private readonly TextBox txtPrefix = new TextBox(), txtSuffix = new TextBox(), txtDateFormat = new TextBox(), txtExtension = new TextBox(), txtSeparator = new TextBox();

	private readonly CheckBox chkAppendDate = new CheckBox(), chkAddAlgoID = new CheckBox(), chkAddAlgoCategory = new CheckBox();

	internal FolderSettingsDialog() {
		Text = nameof(FolderSettingsDialog);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new System.Drawing.Size(1100, 330);
		// Two columns, so each AddRow call fills one row with a label on the left and its editor
		// on the right.
		TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
		AddRow(table, nameof(FolderControl.FilePrefix), txtPrefix);
		AddRow(table, nameof(FolderControl.Suffix), txtSuffix);
		AddRow(table, nameof(FolderControl.DateFormatInFile), txtDateFormat);
		AddRow(table, nameof(FolderControl.Extension), txtExtension);
		AddRow(table, nameof(FolderControl.DataSeperator), txtSeparator);
		AddRow(table, nameof(FolderControl.AppendDate), chkAppendDate);
		AddRow(table, nameof(FolderControl.AddAlgoID), chkAddAlgoID);
		AddRow(table, nameof(FolderControl.AddAlgoCategory), chkAddAlgoCategory);
		Button ok = new Button { Text = DialogResult.OK.ToString(), DialogResult = DialogResult.OK };
		Button cancel = new Button { Text = DialogResult.Cancel.ToString(), DialogResult = DialogResult.Cancel };
		FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
		buttons.Controls.AddRange(new Control[] { cancel, ok });
		AcceptButton = ok;
		CancelButton = cancel;
		// The Fill table is added first and the top and bottom controls after it, so docking
		// places those two before the table takes the remaining space.
		Controls.Add(table);
		Controls.Add(buttons);
		Controls.Add(folderControl);
		// The control's path-change event opens the folder browser rather than reporting a
		// finished path.
		folderControl.OnFilePathChange += OnBrowse;
	}

	private void AddRow(TableLayoutPanel table, string name, Control editor) {
		editor.Width = 300;
		table.Controls.Add(new Label { Text = name, AutoSize = true });
		table.Controls.Add(editor);
		editor.TextChanged += OnEdited;
		// A check box's Text is its caption, so changes to its state arrive through CheckedChanged
		// instead.
		if (editor is CheckBox box) {
			box.CheckedChanged += OnEdited;
		}
	}

	/// <summary>
	/// Copies the editors to the control and rebuilds the shown path.
	/// </summary>
	private void OnEdited(object sender, EventArgs e) {
		// All editors are copied on every change, not just the sender, so the control always
		// matches the whole set of editors.
		folderControl.FilePrefix = txtPrefix.Text;
		folderControl.Suffix = txtSuffix.Text;
		folderControl.DateFormatInFile = txtDateFormat.Text;
		folderControl.Extension = txtExtension.Text;
		folderControl.DataSeperator = txtSeparator.Text;
		folderControl.AppendDate = chkAppendDate.Checked;
		folderControl.AddAlgoID = chkAddAlgoID.Checked;
		folderControl.AddAlgoCategory = chkAddAlgoCategory.Checked;
		// UpdatePath runs after every property is set, so the shown path uses no stale part.
		folderControl.UpdatePath();
	}

	private void OnBrowse(object sender, EventArgs e) {
		// The browser opens at the control's current folder.
		using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = GetFolderPath() }) {
			if (dialog.ShowDialog() == DialogResult.OK) {
				SetFolderPath(dialog.SelectedPath);
			}
		}
	}

	internal void SetFolderPath(string value) {
		folderControl.TradeFileFolder = value;
		// The folder bypasses the editors and OnEdited, so the path must be rebuilt here.
		folderControl.UpdatePath();
	}

	internal string GetFolderPath() => folderControl.TradeFileFolder;

	internal void SetExchangeName(string value) => txtPrefix.Text = value;

	/// <summary>
	/// Reads the control: a value from SetExchangeName shows here only after the editor's
	/// TextChanged has run OnEdited.
	/// </summary>
	internal string GetExchangeName() => folderControl.FilePrefix;

	internal void SetQueueName(string value) => txtSuffix.Text = value;

	internal string GetQueueName() => folderControl.Suffix;

	internal void SetSmtpUser(string value) => txtDateFormat.Text = value;

	internal string GetSmtpUser() => folderControl.DateFormatInFile;

	internal void SetRoutingKey(string value) => txtExtension.Text = value;

	internal string GetRoutingKey() => folderControl.Extension;

	internal void SetTalkServerUrl(string value) => txtSeparator.Text = value;

	internal string GetTalkServerUrl() => folderControl.DataSeperator;

	internal void SetDynamicFileDate(bool value) => chkAppendDate.Checked = value;

	internal bool IsDynamicFileDate() => folderControl.AppendDate;

	internal void SetReconnectEnabled(bool value) => chkAddAlgoID.Checked = value;

	internal bool IsReconnectEnabled() => folderControl.AddAlgoID;

	internal void SetSyncEnabled(bool value) => chkAddAlgoCategory.Checked = value;

	internal bool IsSyncEnabled() => folderControl.AddAlgoCategory;
}
