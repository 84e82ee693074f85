namespace Evvetia.TxtFile.Control
{
    partial class FolderControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Format = new Guna.UI2.WinForms.Guna2ComboBox();
            this.chk_is_download = new Guna.UI2.WinForms.Guna2CheckBox();
            this.txtTrdFile = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_trades = new Guna.UI2.WinForms.Guna2TextBox();
            this.txt_lastwrite = new Guna.UI2.WinForms.Guna2TextBox();
            this.pnl_path_container = new System.Windows.Forms.Panel();
            this.pnl_folder_nml = new System.Windows.Forms.Panel();
            this.pnl_path = new System.Windows.Forms.Panel();
            this.btn_browse = new Guna.UI2.WinForms.Guna2ImageButton();
            this.txt_UnseenErrors = new Guna.UI2.WinForms.Guna2TextBox();
            this.btn_more_info = new Guna.UI2.WinForms.Guna2ImageButton();
            this.pnl_path_container.SuspendLayout();
            this.pnl_folder_nml.SuspendLayout();
            this.pnl_path.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Path";
            // 
            // cmb_Format
            // 
            this.cmb_Format.BackColor = System.Drawing.Color.Transparent;
            this.cmb_Format.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Format.FocusedColor = System.Drawing.Color.Empty;
            this.cmb_Format.FocusedState.Parent = this.cmb_Format;
            this.cmb_Format.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmb_Format.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.cmb_Format.FormattingEnabled = true;
            this.cmb_Format.HoverState.Parent = this.cmb_Format;
            this.cmb_Format.ItemHeight = 16;
            this.cmb_Format.Items.AddRange(new object[] {
            "Default",
            "Format 1",
            "Format 2",
            "Notis",
            "Custom"});
            this.cmb_Format.ItemsAppearance.Parent = this.cmb_Format;
            this.cmb_Format.Location = new System.Drawing.Point(458, 6);
            this.cmb_Format.Name = "cmb_Format";
            this.cmb_Format.ShadowDecoration.Parent = this.cmb_Format;
            this.cmb_Format.Size = new System.Drawing.Size(96, 22);
            this.cmb_Format.StartIndex = 2;
            this.cmb_Format.TabIndex = 3;
            this.cmb_Format.SelectedIndexChanged += new System.EventHandler(this.cmb_Format_SelectedIndexChanged);
            // 
            // chk_is_download
            // 
            this.chk_is_download.Animated = true;
            this.chk_is_download.AutoSize = true;
            this.chk_is_download.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.chk_is_download.CheckedState.BorderRadius = 2;
            this.chk_is_download.CheckedState.BorderThickness = 0;
            this.chk_is_download.CheckedState.FillColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.chk_is_download.Location = new System.Drawing.Point(4, 11);
            this.chk_is_download.Name = "chk_is_download";
            this.chk_is_download.Size = new System.Drawing.Size(15, 14);
            this.chk_is_download.TabIndex = 6;
            this.chk_is_download.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.chk_is_download.UncheckedState.BorderRadius = 2;
            this.chk_is_download.UncheckedState.BorderThickness = 0;
            this.chk_is_download.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.chk_is_download.UseVisualStyleBackColor = true;
            // 
            // txtTrdFile
            // 
            this.txtTrdFile.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTrdFile.DefaultText = "";
            this.txtTrdFile.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtTrdFile.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtTrdFile.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtTrdFile.DisabledState.Parent = this.txtTrdFile;
            this.txtTrdFile.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtTrdFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTrdFile.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtTrdFile.FocusedState.Parent = this.txtTrdFile;
            this.txtTrdFile.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtTrdFile.HoverState.Parent = this.txtTrdFile;
            this.txtTrdFile.Location = new System.Drawing.Point(2, 2);
            this.txtTrdFile.Name = "txtTrdFile";
            this.txtTrdFile.PasswordChar = '\0';
            this.txtTrdFile.PlaceholderText = "";
            this.txtTrdFile.ReadOnly = true;
            this.txtTrdFile.SelectedText = "";
            this.txtTrdFile.ShadowDecoration.Parent = this.txtTrdFile;
            this.txtTrdFile.Size = new System.Drawing.Size(326, 23);
            this.txtTrdFile.TabIndex = 8;
            // 
            // txt_trades
            // 
            this.txt_trades.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_trades.DefaultText = "";
            this.txt_trades.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txt_trades.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txt_trades.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_trades.DisabledState.Parent = this.txt_trades;
            this.txt_trades.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_trades.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_trades.FocusedState.Parent = this.txt_trades;
            this.txt_trades.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trades.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_trades.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_trades.HoverState.Parent = this.txt_trades;
            this.txt_trades.Location = new System.Drawing.Point(560, 6);
            this.txt_trades.Name = "txt_trades";
            this.txt_trades.PasswordChar = '\0';
            this.txt_trades.PlaceholderText = "";
            this.txt_trades.ReadOnly = true;
            this.txt_trades.SelectedText = "";
            this.txt_trades.ShadowDecoration.Parent = this.txt_trades;
            this.txt_trades.Size = new System.Drawing.Size(125, 24);
            this.txt_trades.TabIndex = 9;
            // 
            // txt_lastwrite
            // 
            this.txt_lastwrite.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_lastwrite.DefaultText = "";
            this.txt_lastwrite.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txt_lastwrite.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txt_lastwrite.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_lastwrite.DisabledState.Parent = this.txt_lastwrite;
            this.txt_lastwrite.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_lastwrite.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_lastwrite.FocusedState.Parent = this.txt_lastwrite;
            this.txt_lastwrite.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lastwrite.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_lastwrite.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_lastwrite.HoverState.Parent = this.txt_lastwrite;
            this.txt_lastwrite.Location = new System.Drawing.Point(691, 6);
            this.txt_lastwrite.Name = "txt_lastwrite";
            this.txt_lastwrite.PasswordChar = '\0';
            this.txt_lastwrite.PlaceholderText = "";
            this.txt_lastwrite.ReadOnly = true;
            this.txt_lastwrite.SelectedText = "";
            this.txt_lastwrite.ShadowDecoration.Parent = this.txt_lastwrite;
            this.txt_lastwrite.Size = new System.Drawing.Size(100, 24);
            this.txt_lastwrite.TabIndex = 26;
            // 
            // pnl_path_container
            // 
            this.pnl_path_container.Controls.Add(this.pnl_path);
            this.pnl_path_container.Controls.Add(this.pnl_folder_nml);
            this.pnl_path_container.Location = new System.Drawing.Point(88, 3);
            this.pnl_path_container.Name = "pnl_path_container";
            this.pnl_path_container.Size = new System.Drawing.Size(363, 27);
            this.pnl_path_container.TabIndex = 27;
            // 
            // pnl_folder_nml
            // 
            this.pnl_folder_nml.Controls.Add(this.btn_browse);
            this.pnl_folder_nml.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_folder_nml.Location = new System.Drawing.Point(330, 0);
            this.pnl_folder_nml.Name = "pnl_folder_nml";
            this.pnl_folder_nml.Size = new System.Drawing.Size(33, 27);
            this.pnl_folder_nml.TabIndex = 1;
            // 
            // pnl_path
            // 
            this.pnl_path.BackColor = System.Drawing.Color.White;
            this.pnl_path.Controls.Add(this.txtTrdFile);
            this.pnl_path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_path.Location = new System.Drawing.Point(0, 0);
            this.pnl_path.Name = "pnl_path";
            this.pnl_path.Padding = new System.Windows.Forms.Padding(2);
            this.pnl_path.Size = new System.Drawing.Size(330, 27);
            this.pnl_path.TabIndex = 2;
            // 
            // btn_browse
            // 
            this.btn_browse.CheckedState.Parent = this.btn_browse;
            this.btn_browse.HoverState.Parent = this.btn_browse;
            this.btn_browse.Image = global::Evvetia.TxtFile.Control.Properties.Resources.File_Configuration_Gray_32;
            this.btn_browse.Location = new System.Drawing.Point(4, 1);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.PressedState.Parent = this.btn_browse;
            this.btn_browse.Size = new System.Drawing.Size(25, 23);
            this.btn_browse.TabIndex = 2;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // txt_UnseenErrors
            // 
            this.txt_UnseenErrors.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_UnseenErrors.DefaultText = "0";
            this.txt_UnseenErrors.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txt_UnseenErrors.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txt_UnseenErrors.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_UnseenErrors.DisabledState.Parent = this.txt_UnseenErrors;
            this.txt_UnseenErrors.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txt_UnseenErrors.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_UnseenErrors.FocusedState.Parent = this.txt_UnseenErrors;
            this.txt_UnseenErrors.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_UnseenErrors.ForeColor = System.Drawing.Color.Red;
            this.txt_UnseenErrors.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txt_UnseenErrors.HoverState.Parent = this.txt_UnseenErrors;
            this.txt_UnseenErrors.IconRight = global::Evvetia.TxtFile.Control.Properties.Resources.icons8_search_32;
            this.txt_UnseenErrors.IconRightSize = new System.Drawing.Size(15, 15);
            this.txt_UnseenErrors.Location = new System.Drawing.Point(797, 6);
            this.txt_UnseenErrors.Name = "txt_UnseenErrors";
            this.txt_UnseenErrors.PasswordChar = '\0';
            this.txt_UnseenErrors.PlaceholderText = "";
            this.txt_UnseenErrors.ReadOnly = true;
            this.txt_UnseenErrors.SelectedText = "";
            this.txt_UnseenErrors.SelectionStart = 1;
            this.txt_UnseenErrors.ShadowDecoration.Parent = this.txt_UnseenErrors;
            this.txt_UnseenErrors.Size = new System.Drawing.Size(81, 24);
            this.txt_UnseenErrors.TabIndex = 25;
            this.txt_UnseenErrors.IconRightClick += new System.EventHandler(this.txt_UnseenErrors_IconRightClick);
            // 
            // btn_more_info
            // 
            this.btn_more_info.CheckedState.Parent = this.btn_more_info;
            this.btn_more_info.HoverState.Parent = this.btn_more_info;
            this.btn_more_info.Image = global::Evvetia.TxtFile.Control.Properties.Resources.icons8_info_32;
            this.btn_more_info.Location = new System.Drawing.Point(884, 7);
            this.btn_more_info.Name = "btn_more_info";
            this.btn_more_info.PressedState.Parent = this.btn_more_info;
            this.btn_more_info.Size = new System.Drawing.Size(25, 23);
            this.btn_more_info.TabIndex = 5;
            this.btn_more_info.Click += new System.EventHandler(this.btn_more_info_Click);
            // 
            // FolderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_path_container);
            this.Controls.Add(this.txt_lastwrite);
            this.Controls.Add(this.txt_UnseenErrors);
            this.Controls.Add(this.txt_trades);
            this.Controls.Add(this.chk_is_download);
            this.Controls.Add(this.btn_more_info);
            this.Controls.Add(this.cmb_Format);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FolderControl";
            this.Size = new System.Drawing.Size(918, 37);
            this.pnl_path_container.ResumeLayout(false);
            this.pnl_folder_nml.ResumeLayout(false);
            this.pnl_path.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2ImageButton btn_browse;
        private Guna.UI2.WinForms.Guna2ComboBox cmb_Format;
        private Guna.UI2.WinForms.Guna2ImageButton btn_more_info;
        private Guna.UI2.WinForms.Guna2CheckBox chk_is_download;
        private Guna.UI2.WinForms.Guna2TextBox txtTrdFile;
        private Guna.UI2.WinForms.Guna2TextBox txt_trades;
        private Guna.UI2.WinForms.Guna2TextBox txt_UnseenErrors;
        private Guna.UI2.WinForms.Guna2TextBox txt_lastwrite;
        private System.Windows.Forms.Panel pnl_path_container;
        private System.Windows.Forms.Panel pnl_folder_nml;
        private System.Windows.Forms.Panel pnl_path;
    }
}
