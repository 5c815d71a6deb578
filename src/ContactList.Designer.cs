namespace GarbeTia
{
    partial class ContactList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.privateCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplexCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.broadcastteCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RangeGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangePrivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangePrivateDuplexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.rangeAddToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupCallToolStripMenuItemToolStripMenuItem,
            this.privateCallToolStripMenuItemToolStripMenuItem,
            this.duplexCallToolStripMenuItem,
            this.broadcastteCallToolStripMenuItemToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addToolStripMenuItem.Text = "Add";
            // 
            // groupCallToolStripMenuItemToolStripMenuItem
            // 
            this.groupCallToolStripMenuItemToolStripMenuItem.Name = "groupCallToolStripMenuItemToolStripMenuItem";
            this.groupCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.groupCallToolStripMenuItemToolStripMenuItem.Text = "Group Call";
            this.groupCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.groupCallToolStripMenuItem_Click);
            // 
            // privateCallToolStripMenuItemToolStripMenuItem
            // 
            this.privateCallToolStripMenuItemToolStripMenuItem.Name = "privateCallToolStripMenuItemToolStripMenuItem";
            this.privateCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.privateCallToolStripMenuItemToolStripMenuItem.Text = "Individual Call (Simplex)";
            this.privateCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.privateCallToolStripMenuItem_Click);
            // 
            // duplexCallToolStripMenuItem
            // 
            this.duplexCallToolStripMenuItem.Name = "duplexCallToolStripMenuItem";
            this.duplexCallToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.duplexCallToolStripMenuItem.Text = "Individual Call (Duplex)";
            this.duplexCallToolStripMenuItem.Visible = false;
            this.duplexCallToolStripMenuItem.Click += new System.EventHandler(this.duplexCallToolStripMenuItem_Click);
            // 
            // broadcastteCallToolStripMenuItemToolStripMenuItem
            // 
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Name = "broadcastteCallToolStripMenuItemToolStripMenuItem";
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Text = "All Call";
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.broadcastCallToolStripMenuItem_Click);
            // 
            // rangeAddToolStripMenuItem
            // 
            this.rangeAddToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RangeGroupToolStripMenuItem,
            this.rangePrivateToolStripMenuItem,
            this.rangePrivateDuplexToolStripMenuItem});
            this.rangeAddToolStripMenuItem.Name = "rangeAddToolStripMenuItem";
            this.rangeAddToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.rangeAddToolStripMenuItem.Text = "Range Add";
            // 
            // RangeGroupToolStripMenuItem
            // 
            this.RangeGroupToolStripMenuItem.Name = "RangeGroupToolStripMenuItem";
            this.RangeGroupToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.RangeGroupToolStripMenuItem.Text = "Group Call";
            this.RangeGroupToolStripMenuItem.Click += new System.EventHandler(this.RangeGroupToolStripMenuItem_Click);
            // 
            // rangePrivateToolStripMenuItem
            // 
            this.rangePrivateToolStripMenuItem.Name = "rangePrivateToolStripMenuItem";
            this.rangePrivateToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.rangePrivateToolStripMenuItem.Text = "Individual Call (Simplex)";
            this.rangePrivateToolStripMenuItem.Click += new System.EventHandler(this.rangePrivateToolStripMenuItem_Click);
            // 
            // rangePrivateDuplexToolStripMenuItem
            // 
            this.rangePrivateDuplexToolStripMenuItem.Name = "rangePrivateDuplexToolStripMenuItem";
            this.rangePrivateDuplexToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.rangePrivateDuplexToolStripMenuItem.Text = "Indivicual Call (Duplex)";
            this.rangePrivateDuplexToolStripMenuItem.Visible = false;
            this.rangePrivateDuplexToolStripMenuItem.Click += new System.EventHandler(this.rangePrivateDuplexToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "contact2.png");
            this.imageList1.Images.SetKeyName(1, "groups.png");
            this.imageList1.Images.SetKeyName(2, "radio wave.png");
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(606, 501);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Call Name";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Call Type";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Call Identifier";
            this.columnHeader4.Width = 150;
            // 
            // ContactList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 501);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ContactList";
            this.Text = "Contact List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Contact_Closing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCallToolStripMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem privateCallToolStripMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem broadcastteCallToolStripMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangeAddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RangeGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangePrivateToolStripMenuItem;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplexCallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangePrivateDuplexToolStripMenuItem;
    }
}
