/*
 * Shows a list of connections in a read-only Telerik grid inside a borderless window, where
 * dragging the header panel or the title moves the window. SetConnections stores the list, and the
 * Load handler binds it once, after which the grid keeps showing that list object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlgoDCopy.Classes;
using Guna.UI2.WinForms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

/// <summary>
/// Borderless window showing a read-only, filterable grid of the connection list.
/// </summary>
public sealed class ConnectionsForm : Form
{
    private List<ConnectInfo> connections;

    /// <summary>
    /// Owns the shadow, ellipse and drag components created with it, so disposing it in Dispose
    /// releases them too.
    /// </summary>
    private IContainer components;

    private Guna2ShadowForm shadowForm;

    private Guna2Elipse elipse;

    private Panel headerPanel;

    private Guna2ControlBox controlBox;

    private PictureBox iconPictureBox;

    private Label titleLabel;

    private Guna2DragControl headerDragControl;

    private Guna2DragControl titleDragControl;

    private RadGridView connectionsGrid;

    private Office2019DarkTheme office2019DarkTheme;

    internal List<ConnectInfo> GetConnections()
    {
        return connections;
    }

    /// <summary>
    /// This only replaces the field; once Load has run, the grid stays bound to the list set
    /// earlier.
    /// </summary>
    internal void SetConnections(List<ConnectInfo> value)
    {
        connections = value;
    }

    public ConnectionsForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // Must follow InitializeComponent, because the shadow component only exists after it runs.
        shadowForm.SetShadowForm(this);
    }

    /// <summary> 
    /// 사용되고 있는 모든 리소스를 정리합니다.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void ConnectionsForm_Load(object sender, EventArgs e)
    {
        // Binds the list as-is when the form loads; a List does not notify the grid of changes
        // made afterwards, and set it before showing the form.
        connectionsGrid.DataSource = GetConnections();
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
        GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
        GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
        GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
        GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
        TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionsForm));
        shadowForm = new Guna2ShadowForm(components);
        elipse = new Guna2Elipse(components);
        headerPanel = new Panel();
        controlBox = new Guna2ControlBox();
        iconPictureBox = new PictureBox();
        titleLabel = new Label();
        headerDragControl = new Guna2DragControl(components);
        titleDragControl = new Guna2DragControl(components);
        connectionsGrid = new RadGridView();
        office2019DarkTheme = new Office2019DarkTheme();
        headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)iconPictureBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)connectionsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)connectionsGrid.MasterTemplate).BeginInit();
        SuspendLayout();
        // 
        // elipse
        // 
        elipse.TargetControl = this;
        // 
        // headerPanel
        // 
        headerPanel.BackColor = Color.White;
        headerPanel.Controls.Add(controlBox);
        headerPanel.Controls.Add(iconPictureBox);
        headerPanel.Controls.Add(titleLabel);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = StringTable.Get(-1547564717);
        headerPanel.Size = new Size(662, 33);
        headerPanel.TabIndex = 14;
        // 
        // controlBox
        // 
        controlBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        controlBox.FillColor = Color.FromArgb(139, 152, 166);
        controlBox.HoverState.Parent = controlBox;
        controlBox.IconColor = Color.White;
        controlBox.Location = new Point(633, 5);
        controlBox.Name = StringTable.Get(-1547564736);
        controlBox.ShadowDecoration.Parent = controlBox;
        controlBox.Size = new Size(24, 22);
        controlBox.TabIndex = 2;
        // 
        // iconPictureBox
        // 
        iconPictureBox.Image = (Image)ImageResources.GetBitmap21();
        iconPictureBox.Location = new Point(7, 7);
        iconPictureBox.Name = StringTable.Get(-1547564673);
        iconPictureBox.Size = new Size(22, 20);
        iconPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        iconPictureBox.TabIndex = 1;
        iconPictureBox.TabStop = false;
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(StringTable.Get(-1547564689), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        titleLabel.ForeColor = Color.FromArgb(64, 64, 64);
        titleLabel.Location = new Point(32, 9);
        titleLabel.Name = StringTable.Get(-1547553124);
        titleLabel.Size = new Size(131, 16);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.Get(-1547553149);
        // 
        // headerDragControl
        // 
        headerDragControl.TargetControl = headerPanel;
        // 
        // titleDragControl
        // 
        titleDragControl.TargetControl = titleLabel;
        // 
        // connectionsGrid
        // 
        connectionsGrid.BackColor = Color.Transparent;
        connectionsGrid.Cursor = Cursors.Default;
        connectionsGrid.Dock = DockStyle.Fill;
        connectionsGrid.Font = new Font(StringTable.Get(-1547553116), 8.25f);
        connectionsGrid.ForeColor = SystemColors.ControlText;
        connectionsGrid.ImeMode = ImeMode.NoControl;
        connectionsGrid.Location = new Point(0, 33);
        // 
        // 
        // 
        connectionsGrid.MasterTemplate.AllowAddNewRow = false;
        connectionsGrid.MasterTemplate.AllowCellContextMenu = false;
        connectionsGrid.MasterTemplate.AllowColumnHeaderContextMenu = false;
        connectionsGrid.MasterTemplate.AllowColumnReorder = false;
        connectionsGrid.MasterTemplate.AllowDeleteRow = false;
        connectionsGrid.MasterTemplate.AllowRowResize = false;
        connectionsGrid.MasterTemplate.AutoGenerateColumns = false;
        gridViewTextBoxColumn1.FieldName = StringTable.Get(-1547553109);
        gridViewTextBoxColumn1.HeaderText = StringTable.Get(-1547553062);
        gridViewTextBoxColumn1.Name = StringTable.Get(-1547553036);
        gridViewTextBoxColumn1.Width = 100;
        gridViewTextBoxColumn2.FieldName = StringTable.Get(-1547553030);
        gridViewTextBoxColumn2.HeaderText = StringTable.Get(-1547553041);
        gridViewTextBoxColumn2.Name = StringTable.Get(-1547553251);
        gridViewTextBoxColumn2.Width = 100;
        gridViewTextBoxColumn3.FieldName = StringTable.Get(-1547553277);
        gridViewTextBoxColumn3.HeaderText = StringTable.Get(-1547553219);
        gridViewTextBoxColumn3.Name = StringTable.Get(-1547553240);
        gridViewTextBoxColumn3.Width = 150;
        gridViewTextBoxColumn4.FieldName = StringTable.Get(-1547553186);
        gridViewTextBoxColumn4.HeaderText = StringTable.Get(-1547553205);
        gridViewTextBoxColumn4.Name = StringTable.Get(-1547553183);
        gridViewTextBoxColumn4.Width = 150;
        gridViewTextBoxColumn5.FieldName = StringTable.Get(-1547552873);
        gridViewTextBoxColumn5.HeaderText = StringTable.Get(-1547552895);
        gridViewTextBoxColumn5.Name = StringTable.Get(-1547552836);
        gridViewTextBoxColumn5.Width = 100;
        connectionsGrid.MasterTemplate.Columns.AddRange(new GridViewDataColumn[5]
        {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5
        });
        connectionsGrid.MasterTemplate.EnableFiltering = true;
        connectionsGrid.MasterTemplate.EnableGrouping = false;
        connectionsGrid.MasterTemplate.ShowFilteringRow = false;
        connectionsGrid.MasterTemplate.ShowHeaderCellButtons = true;
        connectionsGrid.MasterTemplate.ViewDefinition = tableViewDefinition1;
        connectionsGrid.Name = StringTable.Get(-1547552862);
        connectionsGrid.ReadOnly = true;
        connectionsGrid.RightToLeft = RightToLeft.No;
        connectionsGrid.ShowGroupPanel = false;
        connectionsGrid.ShowHeaderCellButtons = true;
        connectionsGrid.Size = new Size(662, 417);
        connectionsGrid.TabIndex = 15;
        connectionsGrid.ThemeName = StringTable.Get(-1547552813);
        // 
        // ConnectionsForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(662, 450);
        Controls.Add(connectionsGrid);
        Controls.Add(headerPanel);
        Font = new Font(StringTable.Get(-1547564689), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringTable.Get(-1547552824));
        Name = StringTable.Get(-1547552775);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.Get(-1547553149);
        Load += ConnectionsForm_Load;
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)iconPictureBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)connectionsGrid.MasterTemplate).EndInit();
        ((System.ComponentModel.ISupportInitialize)connectionsGrid).EndInit();
        ResumeLayout(false);
    }
}
