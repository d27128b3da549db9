namespace DraraVik
{
    partial class FrmConfirmIdPassDialog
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
            this.LblUserId = new System.Windows.Forms.Label();
            this.TxtUserId = new System.Windows.Forms.TextBox();
            this.LblUserPass = new System.Windows.Forms.Label();
            this.TxtUserPass = new System.Windows.Forms.TextBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblUserId
            // 
            this.LblUserId.AutoSize = true;
            this.LblUserId.Location = new System.Drawing.Point(12, 15);
            this.LblUserId.Name = "LblUserId";
            this.LblUserId.Text = "ID";
            // 
            // TxtUserId
            // 
            this.TxtUserId.Location = new System.Drawing.Point(60, 12);
            this.TxtUserId.Name = "TxtUserId";
            this.TxtUserId.ReadOnly = true;
            this.TxtUserId.Size = new System.Drawing.Size(200, 19);
            this.TxtUserId.TabIndex = 0;
            // 
            // LblUserPass
            // 
            this.LblUserPass.AutoSize = true;
            this.LblUserPass.Location = new System.Drawing.Point(12, 43);
            this.LblUserPass.Name = "LblUserPass";
            this.LblUserPass.Text = "PASS";
            // 
            // TxtUserPass
            // 
            this.TxtUserPass.Location = new System.Drawing.Point(60, 40);
            this.TxtUserPass.Name = "TxtUserPass";
            this.TxtUserPass.ReadOnly = true;
            this.TxtUserPass.Size = new System.Drawing.Size(200, 19);
            this.TxtUserPass.TabIndex = 1;
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(164, 70);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(96, 32);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmConfirmIdPassDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 114);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.TxtUserPass);
            this.Controls.Add(this.LblUserPass);
            this.Controls.Add(this.TxtUserId);
            this.Controls.Add(this.LblUserId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmConfirmIdPassDialog";
            this.Text = "サーバID/PASS確認";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblUserId;
        private System.Windows.Forms.TextBox TxtUserId;
        private System.Windows.Forms.Label LblUserPass;
        private System.Windows.Forms.TextBox TxtUserPass;
        private System.Windows.Forms.Button BtnClose;
    }
}
