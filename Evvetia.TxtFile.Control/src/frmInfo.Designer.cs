using System.Drawing;
using System.Windows.Forms;

namespace Evvetia.TxtFile.Control
{
    partial class frmInfo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlTop = new Panel();
            guna2ControlBox1 = new Guna.UI2.WinForms.Guna2ControlBox();
            pboxTitle = new PictureBox();
            lblTitle = new Label();
            shadowForm = new Guna.UI2.WinForms.Guna2ShadowForm(components);
            guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(components);
            guna2DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            guna2DragControl2 = new Guna.UI2.WinForms.Guna2DragControl(components);
            label19 = new Label();
            txt_AvgTime = new Guna.UI2.WinForms.Guna2TextBox();
            label20 = new Label();
            label21 = new Label();
            txt_BulkAvg = new Guna.UI2.WinForms.Guna2TextBox();
            txt_BulkPend = new Guna.UI2.WinForms.Guna2TextBox();
            txt_BulkWriteTime = new Guna.UI2.WinForms.Guna2TextBox();
            label23 = new Label();
            txt_BulkTotWrite = new Guna.UI2.WinForms.Guna2TextBox();
            label24 = new Label();
            txt_BulkTrades = new Guna.UI2.WinForms.Guna2TextBox();
            label25 = new Label();
            txt_PendingInQ = new Guna.UI2.WinForms.Guna2TextBox();
            label18 = new Label();
            label10 = new Label();
            txt_WriteCount = new Guna.UI2.WinForms.Guna2TextBox();
            txtLastWrite = new Guna.UI2.WinForms.Guna2TextBox();
            label4 = new Label();
            tmr_Refresh = new System.Windows.Forms.Timer(components);
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pboxTitle).BeginInit();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.BackColor = Color.White;
            pnlTop.Controls.Add(guna2ControlBox1);
            pnlTop.Controls.Add(pboxTitle);
            pnlTop.Controls.Add(lblTitle);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(275, 33);
            pnlTop.TabIndex = 13;
            // 
            // guna2ControlBox1
            // 
            guna2ControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            guna2ControlBox1.FillColor = Color.FromArgb(139, 152, 166);
            guna2ControlBox1.HoverState.Parent = guna2ControlBox1;
            guna2ControlBox1.IconColor = Color.White;
            guna2ControlBox1.Location = new Point(246, 5);
            guna2ControlBox1.Name = "guna2ControlBox1";
            guna2ControlBox1.ShadowDecoration.Parent = guna2ControlBox1;
            guna2ControlBox1.Size = new Size(24, 22);
            guna2ControlBox1.TabIndex = 2;
            // 
            // pboxTitle
            // 
            pboxTitle.Image = Properties.Resources.icons8_info_32;
            pboxTitle.Location = new Point(7, 7);
            pboxTitle.Name = "pboxTitle";
            pboxTitle.Size = new Size(22, 20);
            pboxTitle.SizeMode = PictureBoxSizeMode.Zoom;
            pboxTitle.TabIndex = 1;
            pboxTitle.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            lblTitle.ForeColor = Color.FromArgb(64, 64, 64);
            lblTitle.Location = new Point(32, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(92, 16);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "More file info";
            // 
            // guna2Elipse1
            // 
            guna2Elipse1.TargetControl = this;
            // 
            // guna2DragControl1
            // 
            guna2DragControl1.TargetControl = pnlTop;
            // 
            // guna2DragControl2
            // 
            guna2DragControl2.TargetControl = lblTitle;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label19.Location = new Point(81, 240);
            label19.Name = "label19";
            label19.Size = new Size(39, 14);
            label19.TabIndex = 27;
            label19.Text = "As of";
            // 
            // txt_AvgTime
            // 
            txt_AvgTime.BorderRadius = 4;
            txt_AvgTime.Cursor = Cursors.IBeam;
            txt_AvgTime.DefaultText = "";
            txt_AvgTime.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_AvgTime.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_AvgTime.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_AvgTime.DisabledState.Parent = txt_AvgTime;
            txt_AvgTime.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_AvgTime.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_AvgTime.FocusedState.Parent = txt_AvgTime;
            txt_AvgTime.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_AvgTime.ForeColor = Color.FromArgb(64, 64, 64);
            txt_AvgTime.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_AvgTime.HoverState.Parent = txt_AvgTime;
            txt_AvgTime.Location = new Point(148, 237);
            txt_AvgTime.Name = "txt_AvgTime";
            txt_AvgTime.PasswordChar = '\0';
            txt_AvgTime.PlaceholderText = "";
            txt_AvgTime.ReadOnly = true;
            txt_AvgTime.SelectedText = "";
            txt_AvgTime.ShadowDecoration.Parent = txt_AvgTime;
            txt_AvgTime.Size = new Size(109, 20);
            txt_AvgTime.TabIndex = 26;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label20.Location = new Point(36, 192);
            label20.Name = "label20";
            label20.Size = new Size(100, 14);
            label20.TabIndex = 22;
            label20.Text = "Pending Writes";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label21.Location = new Point(34, 216);
            label21.Name = "label21";
            label21.Size = new Size(104, 14);
            label21.TabIndex = 23;
            label21.Text = "Write Avg / Sec";
            // 
            // txt_BulkAvg
            // 
            txt_BulkAvg.BorderRadius = 4;
            txt_BulkAvg.Cursor = Cursors.IBeam;
            txt_BulkAvg.DefaultText = "";
            txt_BulkAvg.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_BulkAvg.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_BulkAvg.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkAvg.DisabledState.Parent = txt_BulkAvg;
            txt_BulkAvg.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkAvg.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkAvg.FocusedState.Parent = txt_BulkAvg;
            txt_BulkAvg.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_BulkAvg.ForeColor = Color.FromArgb(64, 64, 64);
            txt_BulkAvg.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkAvg.HoverState.Parent = txt_BulkAvg;
            txt_BulkAvg.Location = new Point(148, 213);
            txt_BulkAvg.Name = "txt_BulkAvg";
            txt_BulkAvg.PasswordChar = '\0';
            txt_BulkAvg.PlaceholderText = "";
            txt_BulkAvg.ReadOnly = true;
            txt_BulkAvg.SelectedText = "";
            txt_BulkAvg.ShadowDecoration.Parent = txt_BulkAvg;
            txt_BulkAvg.Size = new Size(109, 19);
            txt_BulkAvg.TabIndex = 25;
            // 
            // txt_BulkPend
            // 
            txt_BulkPend.BorderRadius = 4;
            txt_BulkPend.Cursor = Cursors.IBeam;
            txt_BulkPend.DefaultText = "";
            txt_BulkPend.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_BulkPend.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_BulkPend.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkPend.DisabledState.Parent = txt_BulkPend;
            txt_BulkPend.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkPend.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkPend.FocusedState.Parent = txt_BulkPend;
            txt_BulkPend.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_BulkPend.ForeColor = Color.FromArgb(64, 64, 64);
            txt_BulkPend.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkPend.HoverState.Parent = txt_BulkPend;
            txt_BulkPend.Location = new Point(148, 189);
            txt_BulkPend.Name = "txt_BulkPend";
            txt_BulkPend.PasswordChar = '\0';
            txt_BulkPend.PlaceholderText = "";
            txt_BulkPend.ReadOnly = true;
            txt_BulkPend.SelectedText = "";
            txt_BulkPend.ShadowDecoration.Parent = txt_BulkPend;
            txt_BulkPend.Size = new Size(109, 19);
            txt_BulkPend.TabIndex = 24;
            // 
            // txt_BulkWriteTime
            // 
            txt_BulkWriteTime.BorderRadius = 4;
            txt_BulkWriteTime.Cursor = Cursors.IBeam;
            txt_BulkWriteTime.DefaultText = "";
            txt_BulkWriteTime.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_BulkWriteTime.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_BulkWriteTime.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkWriteTime.DisabledState.Parent = txt_BulkWriteTime;
            txt_BulkWriteTime.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkWriteTime.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkWriteTime.FocusedState.Parent = txt_BulkWriteTime;
            txt_BulkWriteTime.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_BulkWriteTime.ForeColor = Color.FromArgb(64, 64, 64);
            txt_BulkWriteTime.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkWriteTime.HoverState.Parent = txt_BulkWriteTime;
            txt_BulkWriteTime.Location = new Point(148, 165);
            txt_BulkWriteTime.Name = "txt_BulkWriteTime";
            txt_BulkWriteTime.PasswordChar = '\0';
            txt_BulkWriteTime.PlaceholderText = "";
            txt_BulkWriteTime.ReadOnly = true;
            txt_BulkWriteTime.SelectedText = "";
            txt_BulkWriteTime.ShadowDecoration.Parent = txt_BulkWriteTime;
            txt_BulkWriteTime.Size = new Size(109, 19);
            txt_BulkWriteTime.TabIndex = 21;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label23.Location = new Point(15, 168);
            label23.Name = "label23";
            label23.Size = new Size(125, 14);
            label23.TabIndex = 6;
            label23.Text = "Last File Write Time";
            // 
            // txt_BulkTotWrite
            // 
            txt_BulkTotWrite.BorderRadius = 4;
            txt_BulkTotWrite.Cursor = Cursors.IBeam;
            txt_BulkTotWrite.DefaultText = "";
            txt_BulkTotWrite.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_BulkTotWrite.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_BulkTotWrite.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkTotWrite.DisabledState.Parent = txt_BulkTotWrite;
            txt_BulkTotWrite.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkTotWrite.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkTotWrite.FocusedState.Parent = txt_BulkTotWrite;
            txt_BulkTotWrite.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_BulkTotWrite.ForeColor = Color.FromArgb(64, 64, 64);
            txt_BulkTotWrite.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkTotWrite.HoverState.Parent = txt_BulkTotWrite;
            txt_BulkTotWrite.Location = new Point(148, 141);
            txt_BulkTotWrite.Name = "txt_BulkTotWrite";
            txt_BulkTotWrite.PasswordChar = '\0';
            txt_BulkTotWrite.PlaceholderText = "";
            txt_BulkTotWrite.ReadOnly = true;
            txt_BulkTotWrite.SelectedText = "";
            txt_BulkTotWrite.ShadowDecoration.Parent = txt_BulkTotWrite;
            txt_BulkTotWrite.Size = new Size(109, 19);
            txt_BulkTotWrite.TabIndex = 16;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label24.Location = new Point(47, 144);
            label24.Name = "label24";
            label24.Size = new Size(81, 14);
            label24.TabIndex = 8;
            label24.Text = "Total Writes";
            // 
            // txt_BulkTrades
            // 
            txt_BulkTrades.BorderRadius = 4;
            txt_BulkTrades.Cursor = Cursors.IBeam;
            txt_BulkTrades.DefaultText = "";
            txt_BulkTrades.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_BulkTrades.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_BulkTrades.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkTrades.DisabledState.Parent = txt_BulkTrades;
            txt_BulkTrades.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_BulkTrades.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkTrades.FocusedState.Parent = txt_BulkTrades;
            txt_BulkTrades.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_BulkTrades.ForeColor = Color.FromArgb(64, 64, 64);
            txt_BulkTrades.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_BulkTrades.HoverState.Parent = txt_BulkTrades;
            txt_BulkTrades.Location = new Point(148, 117);
            txt_BulkTrades.Name = "txt_BulkTrades";
            txt_BulkTrades.PasswordChar = '\0';
            txt_BulkTrades.PlaceholderText = "";
            txt_BulkTrades.ReadOnly = true;
            txt_BulkTrades.SelectedText = "";
            txt_BulkTrades.ShadowDecoration.Parent = txt_BulkTrades;
            txt_BulkTrades.Size = new Size(109, 19);
            txt_BulkTrades.TabIndex = 15;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label25.Location = new Point(45, 120);
            label25.Name = "label25";
            label25.Size = new Size(82, 14);
            label25.TabIndex = 10;
            label25.Text = "Total Trades";
            // 
            // txt_PendingInQ
            // 
            txt_PendingInQ.BorderRadius = 4;
            txt_PendingInQ.Cursor = Cursors.IBeam;
            txt_PendingInQ.DefaultText = "";
            txt_PendingInQ.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_PendingInQ.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_PendingInQ.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_PendingInQ.DisabledState.Parent = txt_PendingInQ;
            txt_PendingInQ.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_PendingInQ.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_PendingInQ.FocusedState.Parent = txt_PendingInQ;
            txt_PendingInQ.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_PendingInQ.ForeColor = Color.FromArgb(64, 64, 64);
            txt_PendingInQ.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_PendingInQ.HoverState.Parent = txt_PendingInQ;
            txt_PendingInQ.Location = new Point(148, 45);
            txt_PendingInQ.Name = "txt_PendingInQ";
            txt_PendingInQ.PasswordChar = '\0';
            txt_PendingInQ.PlaceholderText = "";
            txt_PendingInQ.ReadOnly = true;
            txt_PendingInQ.SelectedText = "";
            txt_PendingInQ.ShadowDecoration.Parent = txt_PendingInQ;
            txt_PendingInQ.Size = new Size(110, 19);
            txt_PendingInQ.TabIndex = 41;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label18.Location = new Point(11, 48);
            label18.Name = "label18";
            label18.Size = new Size(131, 14);
            label18.TabIndex = 40;
            label18.Text = "Trades Pending In Q";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label10.Location = new Point(20, 96);
            label10.Name = "label10";
            label10.Size = new Size(117, 14);
            label10.TabIndex = 39;
            label10.Text = "Total Write To File";
            // 
            // txt_WriteCount
            // 
            txt_WriteCount.BorderRadius = 4;
            txt_WriteCount.Cursor = Cursors.IBeam;
            txt_WriteCount.DefaultText = "";
            txt_WriteCount.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_WriteCount.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_WriteCount.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_WriteCount.DisabledState.Parent = txt_WriteCount;
            txt_WriteCount.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_WriteCount.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_WriteCount.FocusedState.Parent = txt_WriteCount;
            txt_WriteCount.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txt_WriteCount.ForeColor = Color.FromArgb(64, 64, 64);
            txt_WriteCount.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_WriteCount.HoverState.Parent = txt_WriteCount;
            txt_WriteCount.Location = new Point(148, 93);
            txt_WriteCount.Name = "txt_WriteCount";
            txt_WriteCount.PasswordChar = '\0';
            txt_WriteCount.PlaceholderText = "";
            txt_WriteCount.ReadOnly = true;
            txt_WriteCount.SelectedText = "";
            txt_WriteCount.ShadowDecoration.Parent = txt_WriteCount;
            txt_WriteCount.Size = new Size(110, 19);
            txt_WriteCount.TabIndex = 38;
            // 
            // txtLastWrite
            // 
            txtLastWrite.BorderRadius = 4;
            txtLastWrite.Cursor = Cursors.IBeam;
            txtLastWrite.DefaultText = "";
            txtLastWrite.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txtLastWrite.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txtLastWrite.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txtLastWrite.DisabledState.Parent = txtLastWrite;
            txtLastWrite.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txtLastWrite.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txtLastWrite.FocusedState.Parent = txtLastWrite;
            txtLastWrite.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txtLastWrite.ForeColor = Color.FromArgb(64, 64, 64);
            txtLastWrite.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txtLastWrite.HoverState.Parent = txtLastWrite;
            txtLastWrite.Location = new Point(148, 69);
            txtLastWrite.Name = "txtLastWrite";
            txtLastWrite.PasswordChar = '\0';
            txtLastWrite.PlaceholderText = "";
            txtLastWrite.ReadOnly = true;
            txtLastWrite.SelectedText = "";
            txtLastWrite.ShadowDecoration.Parent = txtLastWrite;
            txtLastWrite.Size = new Size(110, 19);
            txtLastWrite.TabIndex = 37;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label4.Location = new Point(14, 72);
            label4.Name = "label4";
            label4.Size = new Size(125, 14);
            label4.TabIndex = 36;
            label4.Text = "Last File Write Time";
            // 
            // tmr_Refresh
            // 
            tmr_Refresh.Interval = 1000;
            tmr_Refresh.Tick += tmr_Refresh_Tick;
            // 
            // frmInfo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(275, 269);
            Controls.Add(label19);
            Controls.Add(txt_PendingInQ);
            Controls.Add(txt_AvgTime);
            Controls.Add(label20);
            Controls.Add(label18);
            Controls.Add(label21);
            Controls.Add(label10);
            Controls.Add(txt_BulkAvg);
            Controls.Add(txt_WriteCount);
            Controls.Add(txt_BulkPend);
            Controls.Add(txtLastWrite);
            Controls.Add(txt_BulkWriteTime);
            Controls.Add(label4);
            Controls.Add(label23);
            Controls.Add(txt_BulkTotWrite);
            Controls.Add(pnlTop);
            Controls.Add(label24);
            Controls.Add(label25);
            Controls.Add(txt_BulkTrades);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmInfo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Info";
            FormClosing += frmInfo_FormClosing;
            Load += frmInfo_Load;
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pboxTitle).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private Panel pnlTop;
        private Guna.UI2.WinForms.Guna2ControlBox guna2ControlBox1;
        private PictureBox pboxTitle;
        private Label lblTitle;
        private Guna.UI2.WinForms.Guna2ShadowForm shadowForm;
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2DragControl guna2DragControl1;
        private Guna.UI2.WinForms.Guna2DragControl guna2DragControl2;
        private Label label19;
        private Guna.UI2.WinForms.Guna2TextBox txt_AvgTime;
        private Label label20;
        private Label label21;
        private Guna.UI2.WinForms.Guna2TextBox txt_BulkAvg;
        private Guna.UI2.WinForms.Guna2TextBox txt_BulkPend;
        private Guna.UI2.WinForms.Guna2TextBox txt_BulkWriteTime;
        private Label label23;
        private Guna.UI2.WinForms.Guna2TextBox txt_BulkTotWrite;
        private Label label24;
        private Guna.UI2.WinForms.Guna2TextBox txt_BulkTrades;
        private Label label25;
        private Guna.UI2.WinForms.Guna2TextBox txt_PendingInQ;
        private Label label18;
        private Label label10;
        private Guna.UI2.WinForms.Guna2TextBox txt_WriteCount;
        private Guna.UI2.WinForms.Guna2TextBox txtLastWrite;
        private Label label4;
        private System.Windows.Forms.Timer tmr_Refresh;
    }
}
