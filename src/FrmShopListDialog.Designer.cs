namespace DraraVik
{
    partial class FrmShopListDialog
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
            this.DgvShopList = new System.Windows.Forms.DataGridView();
            this.ShopID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BelmeniaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmsShopRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SmiTokusyu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvShopList)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvShopList
            // 
            this.DgvShopList.AllowUserToAddRows = false;
            this.DgvShopList.AutoGenerateColumns = false;
            this.DgvShopList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvShopList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShopID,
            this.ShopName,
            this.BelmeniaID});
            this.DgvShopList.Location = new System.Drawing.Point(12, 50);
            this.DgvShopList.MultiSelect = false;
            this.DgvShopList.Name = "DgvShopList";
            this.DgvShopList.ReadOnly = true;
            this.DgvShopList.RowHeadersVisible = false;
            this.DgvShopList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvShopList.Size = new System.Drawing.Size(760, 400);
            this.DgvShopList.TabIndex = 0;
            this.DgvShopList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvShopList_CellMouseDown);
            // 
            // ShopID
            // 
            this.ShopID.DataPropertyName = "ShopID";
            this.ShopID.HeaderText = "店舗ID";
            this.ShopID.Name = "ShopID";
            // 
            // ShopName
            // 
            this.ShopName.DataPropertyName = "ShopName";
            this.ShopName.HeaderText = "店舗名";
            this.ShopName.Name = "ShopName";
            this.ShopName.Width = 300;
            // 
            // BelmeniaID
            // 
            this.BelmeniaID.DataPropertyName = "BelmeniaID";
            this.BelmeniaID.HeaderText = "BELMENIA ID";
            this.BelmeniaID.Name = "BelmeniaID";
            // 
            // CmsShopRightClick
            // 
            this.CmsShopRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmiTokusyu1,
            this.SmiTokusyu2,
            this.SmiTokusyu3,
            this.SmiTokusyu4,
            this.SmiTokusyu5});
            this.CmsShopRightClick.Name = "CmsShopRightClick";
            // 
            // SmiTokusyu1
            // 
            this.SmiTokusyu1.Name = "SmiTokusyu1";
            this.SmiTokusyu1.Tag = "1";
            this.SmiTokusyu1.Text = "特集1番";
            this.SmiTokusyu1.Click += new System.EventHandler(this.SmiTokusyu_Click);
            // 
            // SmiTokusyu2
            // 
            this.SmiTokusyu2.Name = "SmiTokusyu2";
            this.SmiTokusyu2.Tag = "2";
            this.SmiTokusyu2.Text = "特集2番";
            this.SmiTokusyu2.Click += new System.EventHandler(this.SmiTokusyu_Click);
            // 
            // SmiTokusyu3
            // 
            this.SmiTokusyu3.Name = "SmiTokusyu3";
            this.SmiTokusyu3.Tag = "3";
            this.SmiTokusyu3.Text = "特集3番";
            this.SmiTokusyu3.Click += new System.EventHandler(this.SmiTokusyu_Click);
            // 
            // SmiTokusyu4
            // 
            this.SmiTokusyu4.Name = "SmiTokusyu4";
            this.SmiTokusyu4.Tag = "4";
            this.SmiTokusyu4.Text = "特集4番";
            this.SmiTokusyu4.Click += new System.EventHandler(this.SmiTokusyu_Click);
            // 
            // SmiTokusyu5
            // 
            this.SmiTokusyu5.Name = "SmiTokusyu5";
            this.SmiTokusyu5.Tag = "5";
            this.SmiTokusyu5.Text = "特集5番";
            this.SmiTokusyu5.Click += new System.EventHandler(this.SmiTokusyu_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(676, 12);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(96, 32);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmShopListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.DgvShopList);
            this.MaximizeBox = false;
            this.Name = "FrmShopListDialog";
            this.Text = "設定店舗一覧";
            this.Load += new System.EventHandler(this.FrmShopListDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvShopList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DgvShopList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BelmeniaID;
        private System.Windows.Forms.ContextMenuStrip CmsShopRightClick;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu1;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu2;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu3;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu4;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu5;
        private System.Windows.Forms.Button BtnClose;
    }
}
