namespace DraraVik
{
    partial class FrmConfirmTokusyuTemplateDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfirmTokusyuTemplateDialog));
            this.GrpGroup = new System.Windows.Forms.GroupBox();
            this.LblCaptionRightLength = new System.Windows.Forms.Label();
            this.TxtCaptionRight = new System.Windows.Forms.TextBox();
            this.LblCaptionRight = new System.Windows.Forms.Label();
            this.LblCaptionCenterLength = new System.Windows.Forms.Label();
            this.TxtCaptionCenter = new System.Windows.Forms.TextBox();
            this.LblCaptionCenter = new System.Windows.Forms.Label();
            this.LblCaptionLeftLength = new System.Windows.Forms.Label();
            this.TxtCaptionLeft = new System.Windows.Forms.TextBox();
            this.LblCaptionLeft = new System.Windows.Forms.Label();
            this.LblImageRight = new System.Windows.Forms.Label();
            this.PicRight = new System.Windows.Forms.PictureBox();
            this.LblImageCenter = new System.Windows.Forms.Label();
            this.PicCenter = new System.Windows.Forms.PictureBox();
            this.LblImageLeft = new System.Windows.Forms.Label();
            this.PicLeft = new System.Windows.Forms.PictureBox();
            this.PicMain = new System.Windows.Forms.PictureBox();
            this.LblMainImage = new System.Windows.Forms.Label();
            this.LblPRLength = new System.Windows.Forms.Label();
            this.RtbPR = new System.Windows.Forms.RichTextBox();
            this.LblPR = new System.Windows.Forms.Label();
            this.CmbIcon = new System.Windows.Forms.ComboBox();
            this.LblCatchCopyLength = new System.Windows.Forms.Label();
            this.TxtCatchCopy = new System.Windows.Forms.TextBox();
            this.LblCatch = new System.Windows.Forms.Label();
            this.LblIcon = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblAnotation = new System.Windows.Forms.Label();
            this.CmbTemplate = new System.Windows.Forms.ComboBox();
            this.PicLoading = new System.Windows.Forms.PictureBox();
            this.BgwLoading = new System.ComponentModel.BackgroundWorker();
            this.GrpGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpGroup
            // 
            this.GrpGroup.Controls.Add(this.LblCaptionRightLength);
            this.GrpGroup.Controls.Add(this.TxtCaptionRight);
            this.GrpGroup.Controls.Add(this.LblCaptionRight);
            this.GrpGroup.Controls.Add(this.LblCaptionCenterLength);
            this.GrpGroup.Controls.Add(this.TxtCaptionCenter);
            this.GrpGroup.Controls.Add(this.LblCaptionCenter);
            this.GrpGroup.Controls.Add(this.LblCaptionLeftLength);
            this.GrpGroup.Controls.Add(this.TxtCaptionLeft);
            this.GrpGroup.Controls.Add(this.LblCaptionLeft);
            this.GrpGroup.Controls.Add(this.LblImageRight);
            this.GrpGroup.Controls.Add(this.PicRight);
            this.GrpGroup.Controls.Add(this.LblImageCenter);
            this.GrpGroup.Controls.Add(this.PicCenter);
            this.GrpGroup.Controls.Add(this.LblImageLeft);
            this.GrpGroup.Controls.Add(this.PicLeft);
            this.GrpGroup.Controls.Add(this.PicMain);
            this.GrpGroup.Controls.Add(this.LblMainImage);
            this.GrpGroup.Controls.Add(this.LblPRLength);
            this.GrpGroup.Controls.Add(this.RtbPR);
            this.GrpGroup.Controls.Add(this.LblPR);
            this.GrpGroup.Controls.Add(this.CmbIcon);
            this.GrpGroup.Controls.Add(this.LblCatchCopyLength);
            this.GrpGroup.Controls.Add(this.TxtCatchCopy);
            this.GrpGroup.Controls.Add(this.LblCatch);
            this.GrpGroup.Controls.Add(this.LblIcon);
            this.GrpGroup.Location = new System.Drawing.Point(12, 76);
            this.GrpGroup.Name = "GrpGroup";
            this.GrpGroup.Size = new System.Drawing.Size(558, 585);
            this.GrpGroup.TabIndex = 132;
            this.GrpGroup.TabStop = false;
            this.GrpGroup.Text = "設定内容";
            // 
            // LblCaptionRightLength
            // 
            this.LblCaptionRightLength.AutoSize = true;
            this.LblCaptionRightLength.Location = new System.Drawing.Point(394, 555);
            this.LblCaptionRightLength.Name = "LblCaptionRightLength";
            this.LblCaptionRightLength.Size = new System.Drawing.Size(41, 12);
            this.LblCaptionRightLength.TabIndex = 153;
            this.LblCaptionRightLength.Text = "文字数";
            // 
            // TxtCaptionRight
            // 
            this.TxtCaptionRight.Location = new System.Drawing.Point(19, 552);
            this.TxtCaptionRight.Name = "TxtCaptionRight";
            this.TxtCaptionRight.ReadOnly = true;
            this.TxtCaptionRight.Size = new System.Drawing.Size(369, 19);
            this.TxtCaptionRight.TabIndex = 152;
            this.TxtCaptionRight.TextChanged += new System.EventHandler(this.TxtCaptionRight_TextChanged);
            // 
            // LblCaptionRight
            // 
            this.LblCaptionRight.AutoSize = true;
            this.LblCaptionRight.Location = new System.Drawing.Point(17, 537);
            this.LblCaptionRight.Name = "LblCaptionRight";
            this.LblCaptionRight.Size = new System.Drawing.Size(117, 12);
            this.LblCaptionRight.TabIndex = 151;
            this.LblCaptionRight.Text = "【特別枠】キャプション右";
            // 
            // LblCaptionCenterLength
            // 
            this.LblCaptionCenterLength.AutoSize = true;
            this.LblCaptionCenterLength.Location = new System.Drawing.Point(394, 509);
            this.LblCaptionCenterLength.Name = "LblCaptionCenterLength";
            this.LblCaptionCenterLength.Size = new System.Drawing.Size(41, 12);
            this.LblCaptionCenterLength.TabIndex = 150;
            this.LblCaptionCenterLength.Text = "文字数";
            // 
            // TxtCaptionCenter
            // 
            this.TxtCaptionCenter.Location = new System.Drawing.Point(19, 506);
            this.TxtCaptionCenter.Name = "TxtCaptionCenter";
            this.TxtCaptionCenter.ReadOnly = true;
            this.TxtCaptionCenter.Size = new System.Drawing.Size(369, 19);
            this.TxtCaptionCenter.TabIndex = 149;
            this.TxtCaptionCenter.TextChanged += new System.EventHandler(this.TxtCaptionCenter_TextChanged);
            // 
            // LblCaptionCenter
            // 
            this.LblCaptionCenter.AutoSize = true;
            this.LblCaptionCenter.Location = new System.Drawing.Point(17, 491);
            this.LblCaptionCenter.Name = "LblCaptionCenter";
            this.LblCaptionCenter.Size = new System.Drawing.Size(129, 12);
            this.LblCaptionCenter.TabIndex = 148;
            this.LblCaptionCenter.Text = "【特別枠】キャプション中央";
            // 
            // LblCaptionLeftLength
            // 
            this.LblCaptionLeftLength.AutoSize = true;
            this.LblCaptionLeftLength.Location = new System.Drawing.Point(394, 463);
            this.LblCaptionLeftLength.Name = "LblCaptionLeftLength";
            this.LblCaptionLeftLength.Size = new System.Drawing.Size(41, 12);
            this.LblCaptionLeftLength.TabIndex = 147;
            this.LblCaptionLeftLength.Text = "文字数";
            // 
            // TxtCaptionLeft
            // 
            this.TxtCaptionLeft.Location = new System.Drawing.Point(18, 460);
            this.TxtCaptionLeft.Name = "TxtCaptionLeft";
            this.TxtCaptionLeft.ReadOnly = true;
            this.TxtCaptionLeft.Size = new System.Drawing.Size(369, 19);
            this.TxtCaptionLeft.TabIndex = 146;
            this.TxtCaptionLeft.TextChanged += new System.EventHandler(this.TxtCaptionLeft_TextChanged);
            // 
            // LblCaptionLeft
            // 
            this.LblCaptionLeft.AutoSize = true;
            this.LblCaptionLeft.Location = new System.Drawing.Point(16, 445);
            this.LblCaptionLeft.Name = "LblCaptionLeft";
            this.LblCaptionLeft.Size = new System.Drawing.Size(117, 12);
            this.LblCaptionLeft.TabIndex = 145;
            this.LblCaptionLeft.Text = "【特別枠】キャプション左";
            // 
            // LblImageRight
            // 
            this.LblImageRight.AutoSize = true;
            this.LblImageRight.Location = new System.Drawing.Point(386, 297);
            this.LblImageRight.Name = "LblImageRight";
            this.LblImageRight.Size = new System.Drawing.Size(65, 12);
            this.LblImageRight.TabIndex = 144;
            this.LblImageRight.Text = "【特別枠】右";
            // 
            // PicRight
            // 
            this.PicRight.Location = new System.Drawing.Point(388, 312);
            this.PicRight.Name = "PicRight";
            this.PicRight.Size = new System.Drawing.Size(150, 120);
            this.PicRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicRight.TabIndex = 143;
            this.PicRight.TabStop = false;
            // 
            // LblImageCenter
            // 
            this.LblImageCenter.AutoSize = true;
            this.LblImageCenter.Location = new System.Drawing.Point(201, 297);
            this.LblImageCenter.Name = "LblImageCenter";
            this.LblImageCenter.Size = new System.Drawing.Size(77, 12);
            this.LblImageCenter.TabIndex = 142;
            this.LblImageCenter.Text = "【特別枠】中央";
            // 
            // PicCenter
            // 
            this.PicCenter.Location = new System.Drawing.Point(203, 312);
            this.PicCenter.Name = "PicCenter";
            this.PicCenter.Size = new System.Drawing.Size(150, 120);
            this.PicCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicCenter.TabIndex = 141;
            this.PicCenter.TabStop = false;
            // 
            // LblImageLeft
            // 
            this.LblImageLeft.AutoSize = true;
            this.LblImageLeft.Location = new System.Drawing.Point(17, 297);
            this.LblImageLeft.Name = "LblImageLeft";
            this.LblImageLeft.Size = new System.Drawing.Size(65, 12);
            this.LblImageLeft.TabIndex = 140;
            this.LblImageLeft.Text = "【特別枠】左";
            // 
            // PicLeft
            // 
            this.PicLeft.Location = new System.Drawing.Point(19, 312);
            this.PicLeft.Name = "PicLeft";
            this.PicLeft.Size = new System.Drawing.Size(150, 120);
            this.PicLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicLeft.TabIndex = 139;
            this.PicLeft.TabStop = false;
            // 
            // PicMain
            // 
            this.PicMain.Location = new System.Drawing.Point(19, 125);
            this.PicMain.Name = "PicMain";
            this.PicMain.Size = new System.Drawing.Size(200, 160);
            this.PicMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicMain.TabIndex = 138;
            this.PicMain.TabStop = false;
            // 
            // LblMainImage
            // 
            this.LblMainImage.AutoSize = true;
            this.LblMainImage.Location = new System.Drawing.Point(17, 110);
            this.LblMainImage.Name = "LblMainImage";
            this.LblMainImage.Size = new System.Drawing.Size(55, 12);
            this.LblMainImage.TabIndex = 137;
            this.LblMainImage.Text = "メイン画像";
            // 
            // LblPRLength
            // 
            this.LblPRLength.AutoSize = true;
            this.LblPRLength.Location = new System.Drawing.Point(451, 176);
            this.LblPRLength.Name = "LblPRLength";
            this.LblPRLength.Size = new System.Drawing.Size(41, 12);
            this.LblPRLength.TabIndex = 136;
            this.LblPRLength.Text = "文字数";
            // 
            // RtbPR
            // 
            this.RtbPR.Location = new System.Drawing.Point(245, 125);
            this.RtbPR.Name = "RtbPR";
            this.RtbPR.ReadOnly = true;
            this.RtbPR.Size = new System.Drawing.Size(200, 63);
            this.RtbPR.TabIndex = 135;
            this.RtbPR.Text = "";
            this.RtbPR.TextChanged += new System.EventHandler(this.RtbPR_TextChanged);
            // 
            // LblPR
            // 
            this.LblPR.AutoSize = true;
            this.LblPR.Location = new System.Drawing.Point(243, 110);
            this.LblPR.Name = "LblPR";
            this.LblPR.Size = new System.Drawing.Size(68, 12);
            this.LblPR.TabIndex = 134;
            this.LblPR.Text = "50文字PR文";
            // 
            // CmbIcon
            // 
            this.CmbIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIcon.FormattingEnabled = true;
            this.CmbIcon.Location = new System.Drawing.Point(19, 81);
            this.CmbIcon.Name = "CmbIcon";
            this.CmbIcon.Size = new System.Drawing.Size(121, 20);
            this.CmbIcon.TabIndex = 133;
            // 
            // LblCatchCopyLength
            // 
            this.LblCatchCopyLength.AutoSize = true;
            this.LblCatchCopyLength.Location = new System.Drawing.Point(393, 43);
            this.LblCatchCopyLength.Name = "LblCatchCopyLength";
            this.LblCatchCopyLength.Size = new System.Drawing.Size(41, 12);
            this.LblCatchCopyLength.TabIndex = 131;
            this.LblCatchCopyLength.Text = "文字数";
            // 
            // TxtCatchCopy
            // 
            this.TxtCatchCopy.Location = new System.Drawing.Point(19, 40);
            this.TxtCatchCopy.Name = "TxtCatchCopy";
            this.TxtCatchCopy.ReadOnly = true;
            this.TxtCatchCopy.Size = new System.Drawing.Size(369, 19);
            this.TxtCatchCopy.TabIndex = 130;
            this.TxtCatchCopy.TextChanged += new System.EventHandler(this.TxtCatchCopy_TextChanged);
            // 
            // LblCatch
            // 
            this.LblCatch.AutoSize = true;
            this.LblCatch.Location = new System.Drawing.Point(17, 25);
            this.LblCatch.Name = "LblCatch";
            this.LblCatch.Size = new System.Drawing.Size(66, 12);
            this.LblCatch.TabIndex = 129;
            this.LblCatch.Text = "キャッチコピー";
            // 
            // LblIcon
            // 
            this.LblIcon.AutoSize = true;
            this.LblIcon.Location = new System.Drawing.Point(17, 66);
            this.LblIcon.Name = "LblIcon";
            this.LblIcon.Size = new System.Drawing.Size(40, 12);
            this.LblIcon.TabIndex = 128;
            this.LblIcon.Text = "アイコン";
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(478, 5);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(96, 32);
            this.BtnClose.TabIndex = 131;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblAnotation
            // 
            this.LblAnotation.AutoSize = true;
            this.LblAnotation.Location = new System.Drawing.Point(10, 52);
            this.LblAnotation.Name = "LblAnotation";
            this.LblAnotation.Size = new System.Drawing.Size(276, 12);
            this.LblAnotation.TabIndex = 130;
            this.LblAnotation.Text = "※顧客の設定状態を確認するのみで、変更は無効です。";
            // 
            // CmbTemplate
            // 
            this.CmbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTemplate.FormattingEnabled = true;
            this.CmbTemplate.Location = new System.Drawing.Point(12, 12);
            this.CmbTemplate.Name = "CmbTemplate";
            this.CmbTemplate.Size = new System.Drawing.Size(121, 20);
            this.CmbTemplate.TabIndex = 129;
            this.CmbTemplate.SelectedIndexChanged += new System.EventHandler(this.CmbTemplate_SelectedIndexChanged);
            // 
            // PicLoading
            // 
            this.PicLoading.BackColor = System.Drawing.Color.White;
            this.PicLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicLoading.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading.Image")));
            this.PicLoading.Location = new System.Drawing.Point(0, 0);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new System.Drawing.Size(586, 673);
            this.PicLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 152;
            this.PicLoading.TabStop = false;
            // 
            // BgwLoading
            // 
            this.BgwLoading.WorkerReportsProgress = true;
            this.BgwLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLoading_DoWork);
            this.BgwLoading.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgwLoading_ProgressChanged);
            this.BgwLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLoading_RunWorkerCompleted);
            // 
            // FrmConfirmTokusyuTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 673);
            this.Controls.Add(this.PicLoading);
            this.Controls.Add(this.GrpGroup);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.LblAnotation);
            this.Controls.Add(this.CmbTemplate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(602, 711);
            this.MinimumSize = new System.Drawing.Size(602, 711);
            this.Name = "FrmConfirmTokusyuTemplateDialog";
            this.Text = "特集テンプレート確認";
            this.Load += new System.EventHandler(this.ConfirmTokusyuTemplate_Load);
            this.GrpGroup.ResumeLayout(false);
            this.GrpGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox GrpGroup;
        private System.Windows.Forms.Label LblCatchCopyLength;
        private System.Windows.Forms.TextBox TxtCatchCopy;
        private System.Windows.Forms.Label LblCatch;
        private System.Windows.Forms.Label LblIcon;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Label LblAnotation;
        private System.Windows.Forms.ComboBox CmbTemplate;
        private System.Windows.Forms.RichTextBox RtbPR;
        private System.Windows.Forms.Label LblPR;
        private System.Windows.Forms.ComboBox CmbIcon;
        private System.Windows.Forms.PictureBox PicLeft;
        private System.Windows.Forms.PictureBox PicMain;
        private System.Windows.Forms.Label LblMainImage;
        private System.Windows.Forms.Label LblPRLength;
        private System.Windows.Forms.Label LblImageRight;
        private System.Windows.Forms.PictureBox PicRight;
        private System.Windows.Forms.Label LblImageCenter;
        private System.Windows.Forms.PictureBox PicCenter;
        private System.Windows.Forms.Label LblImageLeft;
        private System.Windows.Forms.Label LblCaptionRightLength;
        private System.Windows.Forms.TextBox TxtCaptionRight;
        private System.Windows.Forms.Label LblCaptionRight;
        private System.Windows.Forms.Label LblCaptionCenterLength;
        private System.Windows.Forms.TextBox TxtCaptionCenter;
        private System.Windows.Forms.Label LblCaptionCenter;
        private System.Windows.Forms.Label LblCaptionLeftLength;
        private System.Windows.Forms.TextBox TxtCaptionLeft;
        private System.Windows.Forms.Label LblCaptionLeft;
        public System.Windows.Forms.PictureBox PicLoading;
        private System.ComponentModel.BackgroundWorker BgwLoading;
    }
}
