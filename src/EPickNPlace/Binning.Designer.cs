namespace EPickNPlace
{
    partial class Binning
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
            this.components = new System.ComponentModel.Container();
            this.dgvPartOrderFile = new System.Windows.Forms.DataGridView();
            this.PlacementIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CytariaPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Package = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BinId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveToStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.butOK = new System.Windows.Forms.Button();
            this.butEnd = new System.Windows.Forms.Button();
            this.butDown = new System.Windows.Forms.Button();
            this.butUp = new System.Windows.Forms.Button();
            this.butStart = new System.Windows.Forms.Button();
            this.butUndo = new System.Windows.Forms.Button();
            this.butOrderByFile = new System.Windows.Forms.Button();
            this.cbSortPrimary = new System.Windows.Forms.ComboBox();
            this.Order = new System.Windows.Forms.Button();
            this.cbSortSecondary = new System.Windows.Forms.ComboBox();
            this.cbSortTertiary = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butCancel = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDNFList = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartOrderFile)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPartOrderFile
            // 
            this.dgvPartOrderFile.AllowUserToAddRows = false;
            this.dgvPartOrderFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPartOrderFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PlacementIndex,
            this.Id,
            this.CytariaPN,
            this.Package,
            this.BinId,
            this.Description});
            this.dgvPartOrderFile.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvPartOrderFile.Location = new System.Drawing.Point(12, 41);
            this.dgvPartOrderFile.Name = "dgvPartOrderFile";
            this.dgvPartOrderFile.RowTemplate.Height = 25;
            this.dgvPartOrderFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPartOrderFile.Size = new System.Drawing.Size(858, 365);
            this.dgvPartOrderFile.TabIndex = 0;
            this.dgvPartOrderFile.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPartOrderFile_CellContentClick);
            // 
            // PlacementIndex
            // 
            this.PlacementIndex.HeaderText = "PlacementIndex";
            this.PlacementIndex.Name = "PlacementIndex";
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            // 
            // CytariaPN
            // 
            this.CytariaPN.HeaderText = "CytariaPN";
            this.CytariaPN.Name = "CytariaPN";
            // 
            // Package
            // 
            this.Package.HeaderText = "Package";
            this.Package.Name = "Package";
            // 
            // BinId
            // 
            this.BinId.HeaderText = "BinId";
            this.BinId.Name = "BinId";
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveToStartToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.moveToEndToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 92);
            // 
            // moveToStartToolStripMenuItem
            // 
            this.moveToStartToolStripMenuItem.Name = "moveToStartToolStripMenuItem";
            this.moveToStartToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.moveToStartToolStripMenuItem.Text = "Move To Start";
            this.moveToStartToolStripMenuItem.Click += new System.EventHandler(this.butStart_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.moveUpToolStripMenuItem.Text = "Move Up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.butUp_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.moveDownToolStripMenuItem.Text = "Move Down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.butDown_Click);
            // 
            // moveToEndToolStripMenuItem
            // 
            this.moveToEndToolStripMenuItem.Name = "moveToEndToolStripMenuItem";
            this.moveToEndToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.moveToEndToolStripMenuItem.Text = "Move To End";
            this.moveToEndToolStripMenuItem.Click += new System.EventHandler(this.butMoveToEnd_Click);
            // 
            // butOK
            // 
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(890, 416);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(113, 23);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butEnd
            // 
            this.butEnd.Location = new System.Drawing.Point(13, 124);
            this.butEnd.Name = "butEnd";
            this.butEnd.Size = new System.Drawing.Size(113, 23);
            this.butEnd.TabIndex = 4;
            this.butEnd.Text = "Move To End";
            this.butEnd.UseVisualStyleBackColor = true;
            this.butEnd.Click += new System.EventHandler(this.butMoveToEnd_Click);
            // 
            // butDown
            // 
            this.butDown.Location = new System.Drawing.Point(13, 95);
            this.butDown.Name = "butDown";
            this.butDown.Size = new System.Drawing.Size(113, 23);
            this.butDown.TabIndex = 5;
            this.butDown.Text = "Move Down";
            this.butDown.UseVisualStyleBackColor = true;
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // butUp
            // 
            this.butUp.Location = new System.Drawing.Point(13, 66);
            this.butUp.Name = "butUp";
            this.butUp.Size = new System.Drawing.Size(113, 23);
            this.butUp.TabIndex = 6;
            this.butUp.Text = "Move Up";
            this.butUp.UseVisualStyleBackColor = true;
            this.butUp.Click += new System.EventHandler(this.butUp_Click);
            // 
            // butStart
            // 
            this.butStart.Location = new System.Drawing.Point(13, 37);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(113, 23);
            this.butStart.TabIndex = 7;
            this.butStart.Text = "Move To Start";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // butUndo
            // 
            this.butUndo.Location = new System.Drawing.Point(13, 153);
            this.butUndo.Name = "butUndo";
            this.butUndo.Size = new System.Drawing.Size(113, 23);
            this.butUndo.TabIndex = 8;
            this.butUndo.Text = "Undo";
            this.butUndo.UseVisualStyleBackColor = true;
            this.butUndo.Click += new System.EventHandler(this.butUndo_Click);
            // 
            // butOrderByFile
            // 
            this.butOrderByFile.Location = new System.Drawing.Point(12, 11);
            this.butOrderByFile.Name = "butOrderByFile";
            this.butOrderByFile.Size = new System.Drawing.Size(105, 23);
            this.butOrderByFile.TabIndex = 8;
            this.butOrderByFile.Text = "Order By File";
            this.butOrderByFile.UseVisualStyleBackColor = true;
            this.butOrderByFile.Click += new System.EventHandler(this.butOrderByFile_Click);
            // 
            // cbSortPrimary
            // 
            this.cbSortPrimary.FormattingEnabled = true;
            this.cbSortPrimary.Items.AddRange(new object[] {
            "Prefix",
            "Part Number",
            "Description",
            "Value",
            "Package",
            "Bin"});
            this.cbSortPrimary.Location = new System.Drawing.Point(174, 11);
            this.cbSortPrimary.Name = "cbSortPrimary";
            this.cbSortPrimary.Size = new System.Drawing.Size(103, 23);
            this.cbSortPrimary.TabIndex = 9;
            this.cbSortPrimary.SelectedIndexChanged += new System.EventHandler(this.cbSortPrimary_SelectedIndexChanged);
            // 
            // Order
            // 
            this.Order.Location = new System.Drawing.Point(515, 11);
            this.Order.Name = "Order";
            this.Order.Size = new System.Drawing.Size(75, 23);
            this.Order.TabIndex = 12;
            this.Order.Text = "Order";
            this.Order.UseVisualStyleBackColor = true;
            this.Order.Click += new System.EventHandler(this.Order_Click);
            // 
            // cbSortSecondary
            // 
            this.cbSortSecondary.FormattingEnabled = true;
            this.cbSortSecondary.Items.AddRange(new object[] {
            "Prefix",
            "Part Number",
            "Description",
            "Value",
            "Package"});
            this.cbSortSecondary.Location = new System.Drawing.Point(283, 11);
            this.cbSortSecondary.Name = "cbSortSecondary";
            this.cbSortSecondary.Size = new System.Drawing.Size(103, 23);
            this.cbSortSecondary.TabIndex = 13;
            this.cbSortSecondary.SelectedIndexChanged += new System.EventHandler(this.cbSortSecondary_SelectedIndexChanged);
            // 
            // cbSortTertiary
            // 
            this.cbSortTertiary.FormattingEnabled = true;
            this.cbSortTertiary.Items.AddRange(new object[] {
            "Prefix",
            "Part Number",
            "Description",
            "Value",
            "Package"});
            this.cbSortTertiary.Location = new System.Drawing.Point(392, 11);
            this.cbSortTertiary.Name = "cbSortTertiary";
            this.cbSortTertiary.Size = new System.Drawing.Size(103, 23);
            this.cbSortTertiary.TabIndex = 14;
            this.cbSortTertiary.SelectedIndexChanged += new System.EventHandler(this.cbSortTertiary_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butStart);
            this.groupBox2.Controls.Add(this.butEnd);
            this.groupBox2.Controls.Add(this.butDown);
            this.groupBox2.Controls.Add(this.butUp);
            this.groupBox2.Controls.Add(this.butUndo);
            this.groupBox2.Location = new System.Drawing.Point(876, 173);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(132, 182);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Order Tweaking";
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(771, 416);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(113, 23);
            this.butCancel.TabIndex = 17;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 450);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1015, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "DNF List";
            // 
            // tbDNFList
            // 
            this.tbDNFList.Location = new System.Drawing.Point(683, 11);
            this.tbDNFList.Name = "tbDNFList";
            this.tbDNFList.Size = new System.Drawing.Size(187, 23);
            this.tbDNFList.TabIndex = 20;
            this.tbDNFList.Text = "TP";
            this.tbDNFList.TextChanged += new System.EventHandler(this.tbDNFList_TextChanged);
            // 
            // Binning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 472);
            this.Controls.Add(this.tbDNFList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cbSortTertiary);
            this.Controls.Add(this.cbSortSecondary);
            this.Controls.Add(this.Order);
            this.Controls.Add(this.cbSortPrimary);
            this.Controls.Add(this.butOrderByFile);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.dgvPartOrderFile);
            this.Name = "Binning";
            this.Text = "Binning";
            this.Load += new System.EventHandler(this.Binning_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Binning_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartOrderFile)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvaVik.PickNPlaceFileManipulator pickNPlaceList;
        private PickListOrderFile pickListOrderFile;
        private System.Windows.Forms.DataGridView dgvPartOrderFile;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem moveToStartToolStripMenuItem;
        private System.Windows.Forms.Button butEnd;
        private System.Windows.Forms.Button butDown;
        private System.Windows.Forms.Button butUp;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToEndToolStripMenuItem;
        private System.Windows.Forms.Button butStart;
        private System.Windows.Forms.Button butOrderByFile;
        private System.Windows.Forms.ComboBox cbSortPrimary;
        private System.Windows.Forms.ComboBox cbSortSecondary;
        private System.Windows.Forms.ComboBox cbSortTertiary;
        private System.Windows.Forms.Button Order;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private string lastMove = "None";
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDNFList;
        private System.Windows.Forms.Button butUndo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacementIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CytariaPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Package;
        private System.Windows.Forms.DataGridViewTextBoxColumn BinId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
    }
}
