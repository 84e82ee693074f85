using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

public sealed partial class SettingsForm : Form
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Panel1 = new System.Windows.Forms.Panel();
        GunaControlBox1 = new Guna2ControlBox();
        PictureBox1 = new System.Windows.Forms.PictureBox();
        Label1 = new System.Windows.Forms.Label();
        Guna2ShadowForm1 = new Guna2ShadowForm(components);
        Guna2Elipse1 = new Guna2Elipse(components);
        Guna2DragControl1 = new Guna2DragControl(components);
        Guna2DragControl2 = new Guna2DragControl(components);
        gpDelay = new Guna2Panel();
        gpDly = new Guna2Panel();
        Label5 = new System.Windows.Forms.Label();
        Label4 = new System.Windows.Forms.Label();
        txtDelayUpto = new Guna2TextBox();
        Label3 = new System.Windows.Forms.Label();
        txtDelayMins = new Guna2TextBox();
        Label2 = new System.Windows.Forms.Label();
        PivotDelay = new Guna2Panel();
        chkDelayCopy = new Guna2CheckBox();
        gpCopyWise = new Guna2Panel();
        gpQCopy = new Guna2Panel();
        Label9 = new System.Windows.Forms.Label();
        rdoMultipliesByUF = new Guna2RadioButton();
        rdoPercentage = new Guna2RadioButton();
        txtMaxQtyUserWise = new Guna2TextBox();
        Label8 = new System.Windows.Forms.Label();
        txtUpToQtyUserWise = new Guna2TextBox();
        Guna2Panel4 = new Guna2Panel();
        chkEnableUserWise = new Guna2CheckBox();
        Guna2Panel5 = new Guna2Panel();
        gpRadiobox = new Guna2Panel();
        chkTechOrg = new Guna2CheckBox();
        rdoMinQty = new Guna2RadioButton();
        rdoMaxQty = new Guna2RadioButton();
        rdoFirstQty = new Guna2RadioButton();
        gpRBOrg = new Guna2Panel();
        Label12 = new System.Windows.Forms.Label();
        cmdOk = new Guna2Button();
        gpIncludeMaster = new Guna2Panel();
        gpIncludeMasterRd = new Guna2Panel();
        rdoTriggerTB = new Guna2RadioButton();
        rdoTriggerFTB = new Guna2RadioButton();
        rdoTriggerInitial = new Guna2RadioButton();
        gpIncludeMasterCHK = new Guna2Panel();
        Label13 = new System.Windows.Forms.Label();
        chkSLMOPositionsOnly = new Guna2CheckBox();
        txtAddDelQtyToOpp = new Guna2TextBox();
        gpAdjustments = new Guna2Panel();
        gpChngOppSide = new Guna2Panel();
        Label14 = new System.Windows.Forms.Label();
        txtAddLargeQtyToOpp = new Guna2TextBox();
        Label16 = new System.Windows.Forms.Label();
        gpAdjustmentsCHK = new Guna2Panel();
        chkChngOppSide = new Guna2CheckBox();
        Label15 = new System.Windows.Forms.Label();
        txtCopyLatchDelay = new Guna2TextBox();
        Label17 = new System.Windows.Forms.Label();
        chkMasterModiInChild = new Guna2CheckBox();
        Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
        gpDelay.SuspendLayout();
        gpDly.SuspendLayout();
        PivotDelay.SuspendLayout();
        gpCopyWise.SuspendLayout();
        gpQCopy.SuspendLayout();
        Guna2Panel4.SuspendLayout();
        Guna2Panel5.SuspendLayout();
        gpRadiobox.SuspendLayout();
        gpRBOrg.SuspendLayout();
        gpIncludeMaster.SuspendLayout();
        gpIncludeMasterRd.SuspendLayout();
        gpIncludeMasterCHK.SuspendLayout();
        gpAdjustments.SuspendLayout();
        gpChngOppSide.SuspendLayout();
        gpAdjustmentsCHK.SuspendLayout();
        SuspendLayout();
        // 
        // Panel1
        // 
        Panel1.BackColor = Color.White;
        Panel1.Controls.Add(GunaControlBox1);
        Panel1.Controls.Add(PictureBox1);
        Panel1.Controls.Add(Label1);
        Panel1.Dock = DockStyle.Top;
        Panel1.Location = new Point(0, 0);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(626, 33);
        Panel1.TabIndex = 13;
        // 
        // GunaControlBox1
        // 
        GunaControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        GunaControlBox1.FillColor = Color.FromArgb(139, 152, 166);
        GunaControlBox1.HoverState.Parent = GunaControlBox1;
        GunaControlBox1.IconColor = Color.White;
        GunaControlBox1.Location = new Point(597, 5);
        GunaControlBox1.Name = "GunaControlBox1";
        GunaControlBox1.ShadowDecoration.Parent = GunaControlBox1;
        GunaControlBox1.Size = new Size(24, 22);
        GunaControlBox1.TabIndex = 2;
        // 
        // PictureBox1
        // 
        PictureBox1.Image = ImageResources.GetBitmap17();
        PictureBox1.Location = new Point(7, 7);
        PictureBox1.Name = "PictureBox1";
        PictureBox1.Size = new Size(22, 20);
        PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        PictureBox1.TabIndex = 1;
        PictureBox1.TabStop = false;
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label1.ForeColor = Color.FromArgb(64, 64, 64);
        Label1.Location = new Point(32, 9);
        Label1.Name = "Label1";
        Label1.Size = new Size(98, 16);
        Label1.TabIndex = 0;
        Label1.Text = "Settings";
        // 
        // Guna2Elipse1
        // 
        Guna2Elipse1.TargetControl = this;
        // 
        // Guna2DragControl1
        // 
        Guna2DragControl1.TargetControl = Panel1;
        // 
        // Guna2DragControl2
        // 
        Guna2DragControl2.TargetControl = Label1;
        // 
        // gpDelay
        // 
        gpDelay.Controls.Add(gpDly);
        gpDelay.Controls.Add(PivotDelay);
        gpDelay.Location = new Point(7, 39);
        gpDelay.Name = "gpDelay";
        gpDelay.ShadowDecoration.Parent = gpDelay;
        gpDelay.Size = new Size(322, 100);
        gpDelay.TabIndex = 14;
        // 
        // gpDly
        // 
        gpDly.BorderColor = Color.White;
        gpDly.BorderThickness = 1;
        gpDly.Controls.Add(Label5);
        gpDly.Controls.Add(Label4);
        gpDly.Controls.Add(txtDelayUpto);
        gpDly.Controls.Add(Label3);
        gpDly.Controls.Add(txtDelayMins);
        gpDly.Controls.Add(Label2);
        gpDly.Dock = DockStyle.Fill;
        gpDly.Enabled = false;
        gpDly.FillColor = Color.White;
        gpDly.Location = new Point(0, 25);
        gpDly.Name = "gpDly";
        gpDly.ShadowDecoration.Parent = gpDly;
        gpDly.Size = new Size(322, 75);
        gpDly.TabIndex = 16;
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.BackColor = Color.Transparent;
        Label5.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label5.Location = new Point(90, 45);
        Label5.Name = "Label5";
        Label5.Size = new Size(23, 14);
        Label5.TabIndex = 25;
        Label5.Text = "Mins";
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.BackColor = Color.Transparent;
        Label4.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label4.Location = new Point(265, 44);
        Label4.Name = "Label4";
        Label4.Size = new Size(50, 14);
        Label4.TabIndex = 24;
        Label4.Text = "Quantity";
        // 
        // txtDelayUpto
        // 
        txtDelayUpto.Cursor = Cursors.IBeam;
        txtDelayUpto.DefaultText = "";
        txtDelayUpto.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtDelayUpto.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtDelayUpto.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtDelayUpto.DisabledState.Parent = txtDelayUpto;
        txtDelayUpto.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtDelayUpto.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtDelayUpto.FocusedState.Parent = txtDelayUpto;
        txtDelayUpto.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtDelayUpto.HoverState.Parent = txtDelayUpto;
        txtDelayUpto.Location = new Point(124, 40);
        txtDelayUpto.Name = "txtDelayUpto";
        txtDelayUpto.PasswordChar = '\0';
        txtDelayUpto.PlaceholderText = "";
        txtDelayUpto.SelectedText = "";
        txtDelayUpto.ShadowDecoration.Parent = txtDelayUpto;
        txtDelayUpto.Size = new Size(132, 24);
        txtDelayUpto.TabIndex = 23;
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.BackColor = Color.Transparent;
        Label3.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label3.Location = new Point(262, 10);
        Label3.Name = "Label3";
        Label3.Size = new Size(53, 14);
        Label3.TabIndex = 22;
        Label3.Text = "Quantity";
        // 
        // txtDelayMins
        // 
        txtDelayMins.Cursor = Cursors.IBeam;
        txtDelayMins.DefaultText = "";
        txtDelayMins.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtDelayMins.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtDelayMins.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtDelayMins.DisabledState.Parent = txtDelayMins;
        txtDelayMins.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtDelayMins.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtDelayMins.FocusedState.Parent = txtDelayMins;
        txtDelayMins.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtDelayMins.HoverState.Parent = txtDelayMins;
        txtDelayMins.Location = new Point(124, 6);
        txtDelayMins.Name = "txtDelayMins";
        txtDelayMins.PasswordChar = '\0';
        txtDelayMins.PlaceholderText = "";
        txtDelayMins.SelectedText = "";
        txtDelayMins.ShadowDecoration.Parent = txtDelayMins;
        txtDelayMins.Size = new Size(132, 24);
        txtDelayMins.TabIndex = 21;
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.BackColor = Color.Transparent;
        Label2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label2.Location = new Point(9, 10);
        Label2.Name = "Label2";
        Label2.Size = new Size(109, 14);
        Label2.TabIndex = 20;
        Label2.Text = "Copy Delay(MilliSec)";
        // 
        // PivotDelay
        // 
        PivotDelay.BorderColor = Color.Black;
        PivotDelay.Controls.Add(chkDelayCopy);
        PivotDelay.Dock = DockStyle.Top;
        PivotDelay.FillColor = Color.Gainsboro;
        PivotDelay.Location = new Point(0, 0);
        PivotDelay.Name = "PivotDelay";
        PivotDelay.ShadowDecoration.Parent = PivotDelay;
        PivotDelay.Size = new Size(322, 25);
        PivotDelay.TabIndex = 15;
        // 
        // chkDelayCopy
        // 
        chkDelayCopy.Animated = true;
        chkDelayCopy.AutoSize = true;
        chkDelayCopy.BackColor = Color.Transparent;
        chkDelayCopy.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkDelayCopy.CheckedState.BorderRadius = 2;
        chkDelayCopy.CheckedState.BorderThickness = 0;
        chkDelayCopy.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkDelayCopy.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkDelayCopy.Location = new Point(6, 5);
        chkDelayCopy.Name = "chkDelayCopy";
        chkDelayCopy.Size = new Size(166, 17);
        chkDelayCopy.TabIndex = 27;
        chkDelayCopy.Text = "Enabled Delay for Copy";
        chkDelayCopy.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkDelayCopy.UncheckedState.BorderRadius = 2;
        chkDelayCopy.UncheckedState.BorderThickness = 0;
        chkDelayCopy.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkDelayCopy.UseVisualStyleBackColor = false;
        chkDelayCopy.CheckedChanged += chkDelayCopy_CheckedChanged;
        // 
        // gpCopyWise
        // 
        gpCopyWise.Controls.Add(gpQCopy);
        gpCopyWise.Controls.Add(Guna2Panel4);
        gpCopyWise.Location = new Point(7, 145);
        gpCopyWise.Name = "gpCopyWise";
        gpCopyWise.ShadowDecoration.Parent = gpCopyWise;
        gpCopyWise.Size = new Size(322, 100);
        gpCopyWise.TabIndex = 16;
        // 
        // gpQCopy
        // 
        gpQCopy.Controls.Add(Label9);
        gpQCopy.Controls.Add(rdoMultipliesByUF);
        gpQCopy.Controls.Add(rdoPercentage);
        gpQCopy.Controls.Add(txtMaxQtyUserWise);
        gpQCopy.Controls.Add(Label8);
        gpQCopy.Controls.Add(txtUpToQtyUserWise);
        gpQCopy.Dock = DockStyle.Fill;
        gpQCopy.Enabled = false;
        gpQCopy.FillColor = Color.White;
        gpQCopy.Location = new Point(0, 25);
        gpQCopy.Name = "gpQCopy";
        gpQCopy.ShadowDecoration.Parent = gpQCopy;
        gpQCopy.Size = new Size(322, 75);
        gpQCopy.TabIndex = 16;
        // 
        // Label9
        // 
        Label9.AutoSize = true;
        Label9.BackColor = Color.Transparent;
        Label9.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label9.Location = new Point(262, 42);
        Label9.Name = "Label9";
        Label9.Size = new Size(53, 14);
        Label9.TabIndex = 27;
        Label9.Text = "Quantity";
        // 
        // rdoMultipliesByUF
        // 
        rdoMultipliesByUF.AutoSize = true;
        rdoMultipliesByUF.BackColor = Color.White;
        rdoMultipliesByUF.Checked = true;
        rdoMultipliesByUF.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoMultipliesByUF.CheckedState.BorderThickness = 0;
        rdoMultipliesByUF.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoMultipliesByUF.CheckedState.InnerColor = Color.White;
        rdoMultipliesByUF.CheckedState.InnerOffset = -4;
        rdoMultipliesByUF.Font = new Font("Segoe UI", 9f);
        rdoMultipliesByUF.Location = new Point(12, 40);
        rdoMultipliesByUF.Name = "rdoMultipliesByUF";
        rdoMultipliesByUF.Size = new Size(125, 18);
        rdoMultipliesByUF.TabIndex = 26;
        rdoMultipliesByUF.TabStop = true;
        rdoMultipliesByUF.Text = "Multiplies by Qty";
        rdoMultipliesByUF.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoMultipliesByUF.UncheckedState.BorderThickness = 2;
        rdoMultipliesByUF.UncheckedState.FillColor = Color.Transparent;
        rdoMultipliesByUF.UncheckedState.InnerColor = Color.Transparent;
        rdoMultipliesByUF.UseVisualStyleBackColor = false;
        rdoMultipliesByUF.CheckedChanged += QtyRDOs;
        // 
        // rdoPercentage
        // 
        rdoPercentage.AutoSize = true;
        rdoPercentage.BackColor = Color.White;
        rdoPercentage.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoPercentage.CheckedState.BorderThickness = 0;
        rdoPercentage.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoPercentage.CheckedState.InnerColor = Color.White;
        rdoPercentage.CheckedState.InnerOffset = -4;
        rdoPercentage.Font = new Font("Segoe UI", 9f);
        rdoPercentage.Location = new Point(12, 8);
        rdoPercentage.Name = "rdoPercentage";
        rdoPercentage.Size = new Size(116, 18);
        rdoPercentage.TabIndex = 25;
        rdoPercentage.Text = "Copy in Percentage";
        rdoPercentage.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoPercentage.UncheckedState.BorderThickness = 2;
        rdoPercentage.UncheckedState.FillColor = Color.Transparent;
        rdoPercentage.UncheckedState.InnerColor = Color.Transparent;
        rdoPercentage.UseVisualStyleBackColor = false;
        rdoPercentage.CheckedChanged += QtyRDOs;
        // 
        // txtMaxQtyUserWise
        // 
        txtMaxQtyUserWise.Cursor = Cursors.IBeam;
        txtMaxQtyUserWise.DefaultText = "";
        txtMaxQtyUserWise.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtMaxQtyUserWise.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtMaxQtyUserWise.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtMaxQtyUserWise.DisabledState.Parent = txtMaxQtyUserWise;
        txtMaxQtyUserWise.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtMaxQtyUserWise.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtMaxQtyUserWise.FocusedState.Parent = txtMaxQtyUserWise;
        txtMaxQtyUserWise.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtMaxQtyUserWise.HoverState.Parent = txtMaxQtyUserWise;
        txtMaxQtyUserWise.Location = new Point(143, 38);
        txtMaxQtyUserWise.Name = "txtMaxQtyUserWise";
        txtMaxQtyUserWise.PasswordChar = '\0';
        txtMaxQtyUserWise.PlaceholderText = "";
        txtMaxQtyUserWise.SelectedText = "";
        txtMaxQtyUserWise.ShadowDecoration.Parent = txtMaxQtyUserWise;
        txtMaxQtyUserWise.Size = new Size(113, 24);
        txtMaxQtyUserWise.TabIndex = 23;
        // 
        // Label8
        // 
        Label8.AutoSize = true;
        Label8.BackColor = Color.Transparent;
        Label8.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label8.Location = new Point(262, 10);
        Label8.Name = "Label8";
        Label8.Size = new Size(53, 14);
        Label8.TabIndex = 22;
        Label8.Text = "Quantity";
        // 
        // txtUpToQtyUserWise
        // 
        txtUpToQtyUserWise.Cursor = Cursors.IBeam;
        txtUpToQtyUserWise.DefaultText = "";
        txtUpToQtyUserWise.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtUpToQtyUserWise.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtUpToQtyUserWise.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtUpToQtyUserWise.DisabledState.Parent = txtUpToQtyUserWise;
        txtUpToQtyUserWise.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtUpToQtyUserWise.Enabled = false;
        txtUpToQtyUserWise.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtUpToQtyUserWise.FocusedState.Parent = txtUpToQtyUserWise;
        txtUpToQtyUserWise.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtUpToQtyUserWise.HoverState.Parent = txtUpToQtyUserWise;
        txtUpToQtyUserWise.Location = new Point(143, 6);
        txtUpToQtyUserWise.Name = "txtUpToQtyUserWise";
        txtUpToQtyUserWise.PasswordChar = '\0';
        txtUpToQtyUserWise.PlaceholderText = "";
        txtUpToQtyUserWise.SelectedText = "";
        txtUpToQtyUserWise.ShadowDecoration.Parent = txtUpToQtyUserWise;
        txtUpToQtyUserWise.Size = new Size(113, 24);
        txtUpToQtyUserWise.TabIndex = 21;
        // 
        // Guna2Panel4
        // 
        Guna2Panel4.Controls.Add(chkEnableUserWise);
        Guna2Panel4.Dock = DockStyle.Top;
        Guna2Panel4.FillColor = Color.Gainsboro;
        Guna2Panel4.Location = new Point(0, 0);
        Guna2Panel4.Name = "Guna2Panel4";
        Guna2Panel4.ShadowDecoration.Parent = Guna2Panel4;
        Guna2Panel4.Size = new Size(322, 25);
        Guna2Panel4.TabIndex = 15;
        // 
        // chkEnableUserWise
        // 
        chkEnableUserWise.Animated = true;
        chkEnableUserWise.AutoSize = true;
        chkEnableUserWise.BackColor = Color.Transparent;
        chkEnableUserWise.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkEnableUserWise.CheckedState.BorderRadius = 2;
        chkEnableUserWise.CheckedState.BorderThickness = 0;
        chkEnableUserWise.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkEnableUserWise.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkEnableUserWise.Location = new Point(6, 5);
        chkEnableUserWise.Name = "chkEnableUserWise";
        chkEnableUserWise.Size = new Size(179, 17);
        chkEnableUserWise.TabIndex = 27;
        chkEnableUserWise.Text = "Enabled Copy wise Qty Adjust";
        chkEnableUserWise.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkEnableUserWise.UncheckedState.BorderRadius = 2;
        chkEnableUserWise.UncheckedState.BorderThickness = 0;
        chkEnableUserWise.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkEnableUserWise.UseVisualStyleBackColor = false;
        chkEnableUserWise.CheckedChanged += chkEnableUserWise_CheckedChanged;
        // 
        // Guna2Panel5
        // 
        Guna2Panel5.Controls.Add(gpRadiobox);
        Guna2Panel5.Controls.Add(gpRBOrg);
        Guna2Panel5.Location = new Point(335, 39);
        Guna2Panel5.Name = "Guna2Panel5";
        Guna2Panel5.ShadowDecoration.Parent = Guna2Panel5;
        Guna2Panel5.Size = new Size(283, 131);
        Guna2Panel5.TabIndex = 17;
        // 
        // gpRadiobox
        // 
        gpRadiobox.Controls.Add(chkTechOrg);
        gpRadiobox.Controls.Add(rdoMinQty);
        gpRadiobox.Controls.Add(rdoMaxQty);
        gpRadiobox.Controls.Add(rdoFirstQty);
        gpRadiobox.Dock = DockStyle.Fill;
        gpRadiobox.FillColor = Color.White;
        gpRadiobox.Location = new Point(0, 25);
        gpRadiobox.Name = "gpRadiobox";
        gpRadiobox.ShadowDecoration.Parent = gpRadiobox;
        gpRadiobox.Size = new Size(283, 106);
        gpRadiobox.TabIndex = 16;
        // 
        // chkTechOrg
        // 
        chkTechOrg.Animated = true;
        chkTechOrg.AutoSize = true;
        chkTechOrg.BackColor = Color.Transparent;
        chkTechOrg.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkTechOrg.CheckedState.BorderRadius = 2;
        chkTechOrg.CheckedState.BorderThickness = 0;
        chkTechOrg.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkTechOrg.Font = new Font("Segoe UI", 9f);
        chkTechOrg.Location = new Point(12, 78);
        chkTechOrg.Name = "chkTechOrg";
        chkTechOrg.Size = new Size(221, 18);
        chkTechOrg.TabIndex = 28;
        chkTechOrg.Text = "Enabled Techincal Organization wise";
        chkTechOrg.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkTechOrg.UncheckedState.BorderRadius = 2;
        chkTechOrg.UncheckedState.BorderThickness = 0;
        chkTechOrg.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkTechOrg.UseVisualStyleBackColor = false;
        // 
        // rdoMinQty
        // 
        rdoMinQty.AutoSize = true;
        rdoMinQty.BackColor = Color.White;
        rdoMinQty.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoMinQty.CheckedState.BorderThickness = 0;
        rdoMinQty.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoMinQty.CheckedState.InnerColor = Color.White;
        rdoMinQty.CheckedState.InnerOffset = -4;
        rdoMinQty.Font = new Font("Segoe UI", 9f);
        rdoMinQty.Location = new Point(12, 54);
        rdoMinQty.Name = "rdoMinQty";
        rdoMinQty.Size = new Size(132, 18);
        rdoMinQty.TabIndex = 27;
        rdoMinQty.Text = "Minimum Quantity";
        rdoMinQty.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoMinQty.UncheckedState.BorderThickness = 2;
        rdoMinQty.UncheckedState.FillColor = Color.Transparent;
        rdoMinQty.UncheckedState.InnerColor = Color.Transparent;
        rdoMinQty.UseVisualStyleBackColor = false;
        // 
        // rdoMaxQty
        // 
        rdoMaxQty.AutoSize = true;
        rdoMaxQty.BackColor = Color.White;
        rdoMaxQty.Checked = true;
        rdoMaxQty.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoMaxQty.CheckedState.BorderThickness = 0;
        rdoMaxQty.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoMaxQty.CheckedState.InnerColor = Color.White;
        rdoMaxQty.CheckedState.InnerOffset = -4;
        rdoMaxQty.Font = new Font("Segoe UI", 9f);
        rdoMaxQty.Location = new Point(12, 30);
        rdoMaxQty.Name = "rdoMaxQty";
        rdoMaxQty.Size = new Size(167, 18);
        rdoMaxQty.TabIndex = 26;
        rdoMaxQty.TabStop = true;
        rdoMaxQty.Text = "Maximum Quantity(Default)";
        rdoMaxQty.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoMaxQty.UncheckedState.BorderThickness = 2;
        rdoMaxQty.UncheckedState.FillColor = Color.Transparent;
        rdoMaxQty.UncheckedState.InnerColor = Color.Transparent;
        rdoMaxQty.UseVisualStyleBackColor = false;
        // 
        // rdoFirstQty
        // 
        rdoFirstQty.AutoSize = true;
        rdoFirstQty.BackColor = Color.White;
        rdoFirstQty.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoFirstQty.CheckedState.BorderThickness = 0;
        rdoFirstQty.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoFirstQty.CheckedState.InnerColor = Color.White;
        rdoFirstQty.CheckedState.InnerOffset = -4;
        rdoFirstQty.Font = new Font("Segoe UI", 9f);
        rdoFirstQty.Location = new Point(12, 6);
        rdoFirstQty.Name = "rdoFirstQty";
        rdoFirstQty.Size = new Size(226, 18);
        rdoFirstQty.TabIndex = 25;
        rdoFirstQty.Text = "Considering First Quantity Mentioned";
        rdoFirstQty.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoFirstQty.UncheckedState.BorderThickness = 2;
        rdoFirstQty.UncheckedState.FillColor = Color.Transparent;
        rdoFirstQty.UncheckedState.InnerColor = Color.Transparent;
        rdoFirstQty.UseVisualStyleBackColor = false;
        // 
        // gpRBOrg
        // 
        gpRBOrg.Controls.Add(Label12);
        gpRBOrg.Dock = DockStyle.Top;
        gpRBOrg.FillColor = Color.Gainsboro;
        gpRBOrg.Location = new Point(0, 0);
        gpRBOrg.Name = "gpRBOrg";
        gpRBOrg.ShadowDecoration.Parent = gpRBOrg;
        gpRBOrg.Size = new Size(283, 25);
        gpRBOrg.TabIndex = 15;
        // 
        // Label12
        // 
        Label12.AutoSize = true;
        Label12.BackColor = Color.Transparent;
        Label12.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
        Label12.Location = new Point(9, 5);
        Label12.Name = "Label12";
        Label12.Size = new Size(247, 13);
        Label12.TabIndex = 0;
        Label12.Text = "Technical Organization Qty Consider OR";
        // 
        // cmdOk
        // 
        cmdOk.Animated = true;
        cmdOk.BorderRadius = 4;
        cmdOk.CheckedState.Parent = cmdOk;
        cmdOk.CustomImages.Parent = cmdOk;
        cmdOk.FillColor = Color.Green;
        cmdOk.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmdOk.ForeColor = Color.White;
        cmdOk.HoverState.Parent = cmdOk;
        cmdOk.Image = ImageResources.GetBitmap09();
        cmdOk.ImageAlign = HorizontalAlignment.Right;
        cmdOk.ImageOffset = new Point(-2, 0);
        cmdOk.Location = new Point(538, 337);
        cmdOk.Name = "cmdOk";
        cmdOk.ShadowDecoration.Parent = cmdOk;
        cmdOk.Size = new Size(83, 25);
        cmdOk.TabIndex = 15;
        cmdOk.Text = "         Save";
        cmdOk.TextAlign = HorizontalAlignment.Left;
        cmdOk.Click += cmdOk_Click;
        // 
        // gpIncludeMaster
        // 
        gpIncludeMaster.Controls.Add(gpIncludeMasterRd);
        gpIncludeMaster.Controls.Add(gpIncludeMasterCHK);
        gpIncludeMaster.Location = new Point(335, 176);
        gpIncludeMaster.Name = "gpIncludeMaster";
        gpIncludeMaster.ShadowDecoration.Parent = gpIncludeMaster;
        gpIncludeMaster.Size = new Size(283, 69);
        gpIncludeMaster.TabIndex = 18;
        // 
        // gpIncludeMasterRd
        // 
        gpIncludeMasterRd.Controls.Add(rdoTriggerTB);
        gpIncludeMasterRd.Controls.Add(rdoTriggerFTB);
        gpIncludeMasterRd.Controls.Add(rdoTriggerInitial);
        gpIncludeMasterRd.Dock = DockStyle.Fill;
        gpIncludeMasterRd.FillColor = Color.White;
        gpIncludeMasterRd.Location = new Point(0, 25);
        gpIncludeMasterRd.Name = "gpIncludeMasterRd";
        gpIncludeMasterRd.ShadowDecoration.Parent = gpIncludeMasterRd;
        gpIncludeMasterRd.Size = new Size(283, 44);
        gpIncludeMasterRd.TabIndex = 16;
        // 
        // rdoTriggerTB
        // 
        rdoTriggerTB.AutoSize = true;
        rdoTriggerTB.BackColor = Color.White;
        rdoTriggerTB.Checked = true;
        rdoTriggerTB.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoTriggerTB.CheckedState.BorderThickness = 0;
        rdoTriggerTB.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoTriggerTB.CheckedState.InnerColor = Color.White;
        rdoTriggerTB.CheckedState.InnerOffset = -4;
        rdoTriggerTB.Font = new Font("Segoe UI", 9f);
        rdoTriggerTB.Location = new Point(115, 12);
        rdoTriggerTB.Name = "rdoTriggerTB";
        rdoTriggerTB.Size = new Size(123, 18);
        rdoTriggerTB.TabIndex = 27;
        rdoTriggerTB.TabStop = true;
        rdoTriggerTB.Text = "Exit To Entry Phase";
        rdoTriggerTB.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoTriggerTB.UncheckedState.BorderThickness = 2;
        rdoTriggerTB.UncheckedState.FillColor = Color.Transparent;
        rdoTriggerTB.UncheckedState.InnerColor = Color.Transparent;
        rdoTriggerTB.UseVisualStyleBackColor = false;
        // 
        // rdoTriggerFTB
        // 
        rdoTriggerFTB.AutoSize = true;
        rdoTriggerFTB.BackColor = Color.White;
        rdoTriggerFTB.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoTriggerFTB.CheckedState.BorderThickness = 0;
        rdoTriggerFTB.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoTriggerFTB.CheckedState.InnerColor = Color.White;
        rdoTriggerFTB.CheckedState.InnerOffset = -4;
        rdoTriggerFTB.Font = new Font("Segoe UI", 9f);
        rdoTriggerFTB.Location = new Point(66, 12);
        rdoTriggerFTB.Name = "rdoTriggerFTB";
        rdoTriggerFTB.Size = new Size(40, 18);
        rdoTriggerFTB.TabIndex = 26;
        rdoTriggerFTB.Text = "FTB";
        rdoTriggerFTB.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoTriggerFTB.UncheckedState.BorderThickness = 2;
        rdoTriggerFTB.UncheckedState.FillColor = Color.Transparent;
        rdoTriggerFTB.UncheckedState.InnerColor = Color.Transparent;
        rdoTriggerFTB.UseVisualStyleBackColor = false;
        // 
        // rdoTriggerInitial
        // 
        rdoTriggerInitial.AutoSize = true;
        rdoTriggerInitial.BackColor = Color.White;
        rdoTriggerInitial.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        rdoTriggerInitial.CheckedState.BorderThickness = 0;
        rdoTriggerInitial.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        rdoTriggerInitial.CheckedState.InnerColor = Color.White;
        rdoTriggerInitial.CheckedState.InnerOffset = -4;
        rdoTriggerInitial.Font = new Font("Segoe UI", 9f);
        rdoTriggerInitial.Location = new Point(12, 12);
        rdoTriggerInitial.Name = "rdoTriggerInitial";
        rdoTriggerInitial.Size = new Size(45, 18);
        rdoTriggerInitial.TabIndex = 25;
        rdoTriggerInitial.Text = "IIS";
        rdoTriggerInitial.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        rdoTriggerInitial.UncheckedState.BorderThickness = 2;
        rdoTriggerInitial.UncheckedState.FillColor = Color.Transparent;
        rdoTriggerInitial.UncheckedState.InnerColor = Color.Transparent;
        rdoTriggerInitial.UseVisualStyleBackColor = false;
        // 
        // gpIncludeMasterCHK
        // 
        gpIncludeMasterCHK.Controls.Add(Label13);
        gpIncludeMasterCHK.Dock = DockStyle.Top;
        gpIncludeMasterCHK.FillColor = Color.Gainsboro;
        gpIncludeMasterCHK.Location = new Point(0, 0);
        gpIncludeMasterCHK.Name = "gpIncludeMasterCHK";
        gpIncludeMasterCHK.ShadowDecoration.Parent = gpIncludeMasterCHK;
        gpIncludeMasterCHK.Size = new Size(283, 25);
        gpIncludeMasterCHK.TabIndex = 15;
        // 
        // Label13
        // 
        Label13.AutoSize = true;
        Label13.BackColor = Color.Transparent;
        Label13.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
        Label13.Location = new Point(9, 5);
        Label13.Name = "Label13";
        Label13.Size = new Size(207, 13);
        Label13.TabIndex = 0;
        Label13.Text = "Trigger Confirmation for SLMO Positions";
        // 
        // chkSLMOPositionsOnly
        // 
        chkSLMOPositionsOnly.Animated = true;
        chkSLMOPositionsOnly.AutoSize = true;
        chkSLMOPositionsOnly.BackColor = Color.Transparent;
        chkSLMOPositionsOnly.Checked = true;
        chkSLMOPositionsOnly.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkSLMOPositionsOnly.CheckedState.BorderRadius = 2;
        chkSLMOPositionsOnly.CheckedState.BorderThickness = 0;
        chkSLMOPositionsOnly.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkSLMOPositionsOnly.CheckState = CheckState.Checked;
        chkSLMOPositionsOnly.Font = new Font("Segoe UI", 9f);
        chkSLMOPositionsOnly.Location = new Point(400, 290);
        chkSLMOPositionsOnly.Name = "chkSLMOPositionsOnly";
        chkSLMOPositionsOnly.Size = new Size(218, 18);
        chkSLMOPositionsOnly.TabIndex = 29;
        chkSLMOPositionsOnly.Text = "Only Positions of SLMO";
        chkSLMOPositionsOnly.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkSLMOPositionsOnly.UncheckedState.BorderRadius = 2;
        chkSLMOPositionsOnly.UncheckedState.BorderThickness = 0;
        chkSLMOPositionsOnly.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkSLMOPositionsOnly.UseVisualStyleBackColor = false;
        // 
        // txtAddDelQtyToOpp
        // 
        txtAddDelQtyToOpp.Cursor = Cursors.IBeam;
        txtAddDelQtyToOpp.DefaultText = "";
        txtAddDelQtyToOpp.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtAddDelQtyToOpp.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtAddDelQtyToOpp.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtAddDelQtyToOpp.DisabledState.Parent = txtAddDelQtyToOpp;
        txtAddDelQtyToOpp.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtAddDelQtyToOpp.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtAddDelQtyToOpp.FocusedState.Parent = txtAddDelQtyToOpp;
        txtAddDelQtyToOpp.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtAddDelQtyToOpp.HoverState.Parent = txtAddDelQtyToOpp;
        txtAddDelQtyToOpp.Location = new Point(143, 12);
        txtAddDelQtyToOpp.Name = "txtAddDelQtyToOpp";
        txtAddDelQtyToOpp.PasswordChar = '\0';
        txtAddDelQtyToOpp.PlaceholderText = "";
        txtAddDelQtyToOpp.SelectedText = "";
        txtAddDelQtyToOpp.ShadowDecoration.Parent = txtAddDelQtyToOpp;
        txtAddDelQtyToOpp.Size = new Size(113, 24);
        txtAddDelQtyToOpp.TabIndex = 31;
        // 
        // gpAdjustments
        // 
        gpAdjustments.Controls.Add(gpChngOppSide);
        gpAdjustments.Controls.Add(gpAdjustmentsCHK);
        gpAdjustments.Location = new Point(7, 251);
        gpAdjustments.Name = "gpAdjustments";
        gpAdjustments.ShadowDecoration.Parent = gpAdjustments;
        gpAdjustments.Size = new Size(322, 100);
        gpAdjustments.TabIndex = 32;
        // 
        // gpChngOppSide
        // 
        gpChngOppSide.Controls.Add(Label14);
        gpChngOppSide.Controls.Add(txtAddLargeQtyToOpp);
        gpChngOppSide.Controls.Add(Label16);
        gpChngOppSide.Controls.Add(txtAddDelQtyToOpp);
        gpChngOppSide.Dock = DockStyle.Fill;
        gpChngOppSide.Enabled = false;
        gpChngOppSide.FillColor = Color.White;
        gpChngOppSide.Location = new Point(0, 25);
        gpChngOppSide.Name = "gpChngOppSide";
        gpChngOppSide.ShadowDecoration.Parent = gpChngOppSide;
        gpChngOppSide.Size = new Size(322, 75);
        gpChngOppSide.TabIndex = 16;
        // 
        // Label14
        // 
        Label14.AutoSize = true;
        Label14.BackColor = Color.Transparent;
        Label14.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label14.Location = new Point(9, 47);
        Label14.Name = "Label14";
        Label14.Size = new Size(107, 14);
        Label14.TabIndex = 34;
        Label14.Text = "Large Qty Mult X Times";
        // 
        // txtAddLargeQtyToOpp
        // 
        txtAddLargeQtyToOpp.Cursor = Cursors.IBeam;
        txtAddLargeQtyToOpp.DefaultText = "";
        txtAddLargeQtyToOpp.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtAddLargeQtyToOpp.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtAddLargeQtyToOpp.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtAddLargeQtyToOpp.DisabledState.Parent = txtAddLargeQtyToOpp;
        txtAddLargeQtyToOpp.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtAddLargeQtyToOpp.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtAddLargeQtyToOpp.FocusedState.Parent = txtAddLargeQtyToOpp;
        txtAddLargeQtyToOpp.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtAddLargeQtyToOpp.HoverState.Parent = txtAddLargeQtyToOpp;
        txtAddLargeQtyToOpp.Location = new Point(143, 42);
        txtAddLargeQtyToOpp.Name = "txtAddLargeQtyToOpp";
        txtAddLargeQtyToOpp.PasswordChar = '\0';
        txtAddLargeQtyToOpp.PlaceholderText = "";
        txtAddLargeQtyToOpp.SelectedText = "";
        txtAddLargeQtyToOpp.ShadowDecoration.Parent = txtAddLargeQtyToOpp;
        txtAddLargeQtyToOpp.Size = new Size(113, 24);
        txtAddLargeQtyToOpp.TabIndex = 33;
        // 
        // Label16
        // 
        Label16.AutoSize = true;
        Label16.BackColor = Color.Transparent;
        Label16.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label16.Location = new Point(9, 17);
        Label16.Name = "Label16";
        Label16.Size = new Size(128, 14);
        Label16.TabIndex = 32;
        Label16.Text = "Other Side Qty Adjust";
        // 
        // gpAdjustmentsCHK
        // 
        gpAdjustmentsCHK.Controls.Add(chkChngOppSide);
        gpAdjustmentsCHK.Dock = DockStyle.Top;
        gpAdjustmentsCHK.FillColor = Color.Gainsboro;
        gpAdjustmentsCHK.Location = new Point(0, 0);
        gpAdjustmentsCHK.Name = "gpAdjustmentsCHK";
        gpAdjustmentsCHK.ShadowDecoration.Parent = gpAdjustmentsCHK;
        gpAdjustmentsCHK.Size = new Size(322, 25);
        gpAdjustmentsCHK.TabIndex = 15;
        // 
        // chkChngOppSide
        // 
        chkChngOppSide.Animated = true;
        chkChngOppSide.AutoSize = true;
        chkChngOppSide.BackColor = Color.Transparent;
        chkChngOppSide.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkChngOppSide.CheckedState.BorderRadius = 2;
        chkChngOppSide.CheckedState.BorderThickness = 0;
        chkChngOppSide.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkChngOppSide.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkChngOppSide.Location = new Point(6, 4);
        chkChngOppSide.Name = "chkChngOppSide";
        chkChngOppSide.Size = new Size(147, 18);
        chkChngOppSide.TabIndex = 31;
        chkChngOppSide.Text = "Add Qty to Opp Side";
        chkChngOppSide.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkChngOppSide.UncheckedState.BorderRadius = 2;
        chkChngOppSide.UncheckedState.BorderThickness = 0;
        chkChngOppSide.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkChngOppSide.UseVisualStyleBackColor = false;
        chkChngOppSide.CheckedChanged += chkChngOppSide_CheckedChanged;
        // 
        // Label15
        // 
        Label15.AutoSize = true;
        Label15.BackColor = Color.Transparent;
        Label15.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label15.Location = new Point(568, 260);
        Label15.Name = "Label15";
        Label15.Size = new Size(53, 14);
        Label15.TabIndex = 35;
        Label15.Text = "Quantity";
        // 
        // txtCopyLatchDelay
        // 
        txtCopyLatchDelay.Cursor = Cursors.IBeam;
        txtCopyLatchDelay.DefaultText = "";
        txtCopyLatchDelay.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        txtCopyLatchDelay.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        txtCopyLatchDelay.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        txtCopyLatchDelay.DisabledState.Parent = txtCopyLatchDelay;
        txtCopyLatchDelay.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        txtCopyLatchDelay.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        txtCopyLatchDelay.FocusedState.Parent = txtCopyLatchDelay;
        txtCopyLatchDelay.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        txtCopyLatchDelay.HoverState.Parent = txtCopyLatchDelay;
        txtCopyLatchDelay.Location = new Point(458, 255);
        txtCopyLatchDelay.Name = "txtCopyLatchDelay";
        txtCopyLatchDelay.PasswordChar = '\0';
        txtCopyLatchDelay.PlaceholderText = "";
        txtCopyLatchDelay.SelectedText = "";
        txtCopyLatchDelay.ShadowDecoration.Parent = txtCopyLatchDelay;
        txtCopyLatchDelay.Size = new Size(101, 24);
        txtCopyLatchDelay.TabIndex = 34;
        // 
        // Label17
        // 
        Label17.AutoSize = true;
        Label17.BackColor = Color.Transparent;
        Label17.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label17.Location = new Point(335, 259);
        Label17.Name = "Label17";
        Label17.Size = new Size(120, 14);
        Label17.TabIndex = 33;
        Label17.Text = "Copy Latch Delay(ms)";
        // 
        // chkMasterModiInChild
        // 
        chkMasterModiInChild.Animated = true;
        chkMasterModiInChild.AutoSize = true;
        chkMasterModiInChild.BackColor = Color.Transparent;
        chkMasterModiInChild.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        chkMasterModiInChild.CheckedState.BorderRadius = 2;
        chkMasterModiInChild.CheckedState.BorderThickness = 0;
        chkMasterModiInChild.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        chkMasterModiInChild.Font = new Font("Segoe UI", 9f);
        chkMasterModiInChild.Location = new Point(400, 313);
        chkMasterModiInChild.Name = "chkMasterModiInChild";
        chkMasterModiInChild.Size = new Size(178, 18);
        chkMasterModiInChild.TabIndex = 36;
        chkMasterModiInChild.Text = "Master Modification in Child";
        chkMasterModiInChild.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        chkMasterModiInChild.UncheckedState.BorderRadius = 2;
        chkMasterModiInChild.UncheckedState.BorderThickness = 0;
        chkMasterModiInChild.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        chkMasterModiInChild.UseVisualStyleBackColor = false;
        // 
        // frmSettings
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(626, 367);
        Controls.Add(chkMasterModiInChild);
        Controls.Add(Label15);
        Controls.Add(txtCopyLatchDelay);
        Controls.Add(Label17);
        Controls.Add(gpAdjustments);
        Controls.Add(chkSLMOPositionsOnly);
        Controls.Add(gpIncludeMaster);
        Controls.Add(Guna2Panel5);
        Controls.Add(gpCopyWise);
        Controls.Add(cmdOk);
        Controls.Add(gpDelay);
        Controls.Add(Panel1);
        FormBorderStyle = FormBorderStyle.None;
        Name = "frmSettings";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "frmSettings";
        Load += frmSettings_Load;
        Panel1.ResumeLayout(false);
        Panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
        gpDelay.ResumeLayout(false);
        gpDly.ResumeLayout(false);
        gpDly.PerformLayout();
        PivotDelay.ResumeLayout(false);
        PivotDelay.PerformLayout();
        gpCopyWise.ResumeLayout(false);
        gpQCopy.ResumeLayout(false);
        gpQCopy.PerformLayout();
        Guna2Panel4.ResumeLayout(false);
        Guna2Panel4.PerformLayout();
        Guna2Panel5.ResumeLayout(false);
        gpRadiobox.ResumeLayout(false);
        gpRadiobox.PerformLayout();
        gpRBOrg.ResumeLayout(false);
        gpRBOrg.PerformLayout();
        gpIncludeMaster.ResumeLayout(false);
        gpIncludeMasterRd.ResumeLayout(false);
        gpIncludeMasterRd.PerformLayout();
        gpIncludeMasterCHK.ResumeLayout(false);
        gpIncludeMasterCHK.PerformLayout();
        gpAdjustments.ResumeLayout(false);
        gpChngOppSide.ResumeLayout(false);
        gpChngOppSide.PerformLayout();
        gpAdjustmentsCHK.ResumeLayout(false);
        gpAdjustmentsCHK.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel Panel1;
    private Guna2ControlBox GunaControlBox1;
    private System.Windows.Forms.PictureBox PictureBox1;
    private System.Windows.Forms.Label Label1;
    private Guna2ShadowForm Guna2ShadowForm1;
    private Guna2Elipse Guna2Elipse1;
    private Guna2DragControl Guna2DragControl1;
    private Guna2DragControl Guna2DragControl2;
    private Guna2Panel gpDelay;
    private Guna2Panel gpDly;
    private Guna2Panel PivotDelay;
    private Guna2CheckBox chkDelayCopy;
    private System.Windows.Forms.Label Label2;
    private Guna2TextBox txtDelayMins;
    private System.Windows.Forms.Label Label3;
    private System.Windows.Forms.Label Label4;
    private Guna2TextBox txtDelayUpto;
    private Guna2Button cmdOk;
    private Guna2Panel gpCopyWise;
    private Guna2Panel gpQCopy;
    private Guna2TextBox txtMaxQtyUserWise;
    private System.Windows.Forms.Label Label8;
    private Guna2TextBox txtUpToQtyUserWise;
    private Guna2Panel Guna2Panel4;
    private Guna2CheckBox chkEnableUserWise;
    private Guna2RadioButton rdoPercentage;
    private System.Windows.Forms.Label Label9;
    private Guna2RadioButton rdoMultipliesByUF;
    private System.Windows.Forms.Label Label5;
    private Guna2Panel Guna2Panel5;
    private Guna2Panel gpRadiobox;
    private Guna2RadioButton rdoMinQty;
    private Guna2RadioButton rdoMaxQty;
    private Guna2RadioButton rdoFirstQty;
    private Guna2Panel gpRBOrg;
    private System.Windows.Forms.Label Label12;
    private Guna2CheckBox chkTechOrg;
    private Guna2Panel gpIncludeMaster;
    private Guna2Panel gpIncludeMasterRd;
    private Guna2RadioButton rdoTriggerTB;
    private Guna2RadioButton rdoTriggerFTB;
    private Guna2RadioButton rdoTriggerInitial;
    private Guna2Panel gpIncludeMasterCHK;
    private System.Windows.Forms.Label Label13;
    private Guna2CheckBox chkSLMOPositionsOnly;
    private Guna2TextBox txtAddDelQtyToOpp;
    private Guna2Panel gpAdjustments;
    private Guna2Panel gpChngOppSide;
    private Guna2Panel gpAdjustmentsCHK;
    private Guna2CheckBox chkChngOppSide;
    private System.Windows.Forms.Label Label16;
    private System.Windows.Forms.Label Label14;
    private Guna2TextBox txtAddLargeQtyToOpp;
    private System.Windows.Forms.Label Label15;
    private Guna2TextBox txtCopyLatchDelay;
    private System.Windows.Forms.Label Label17;
    private Guna2CheckBox chkMasterModiInChild;
}
