/*
 * Shows, read-only, the feature templates a shop has set up for one sub-content number. On Load a
 * BackgroundWorker starts and reports 0 and 100 percent to show and hide the loading picture.
 * Between those reports, Loading runs all its work on the UI thread through Invoke: it fills the
 * icon list, fetches the shop's templates, keeps those matching subContentId in tokusyuDic keyed
 * by TemplateID, and binds them to CmbTemplate. Each template selection clears the fields, then
 * fills the text, icon and downloaded images from that template's dictionary entry, and the text
 * boxes report their lengths to the neighbouring labels.
 */
#pragma warning disable CA1416
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Runtime.Serialization.Json;

using BelmeniaReference;

using Newtonsoft.Json;

using Google.Apis.Auth.OAuth2;



namespace DraraVik
{
    public partial class FrmConfirmTokusyuTemplateDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shop whose templates SelectTokusyu fetches; it stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        private long shopId = 0;
        /// <summary>
        /// Sub-content number; only templates whose SubContentID equals it are listed, and it is
        /// also shown in the window title.
        /// </summary>
        private string subContentId = "";

        /// <summary>
        /// Templates of the current sub-content keyed by TemplateID; filled once in Loading and
        /// read by SetTemplateContents on each selection.
        /// </summary>
        private Dictionary<int, TokusyuEntity> tokusyuDic = new Dictionary<int, TokusyuEntity>();


        public FrmConfirmTokusyuTemplateDialog()
        {
            InitializeComponent();
        }

        public FrmConfirmTokusyuTemplateDialog(long prmShopId , string prmSubContentId)
        {
            InitializeComponent();
            // Monoは画面のスレッドをLoadの後で記録するため、ハンドルを先に作り、読み込みのInvokeを画面のスレッドで実行させる
            if (Type.GetType("Mono.Runtime") != null)
            {
                CreateHandle();
            }
            shopId = prmShopId;
            subContentId = prmSubContentId;
        }

        private void ConfirmTokusyuTemplate_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync returns at once; Loading is called from DoWork on a worker thread.
            BgwLoading.RunWorkerAsync();
        }



        private void BgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {


            // Progress 0 makes BgwLoading_ProgressChanged, which runs on the UI thread, show
            // PicLoading.
            BgwLoading.ReportProgress(0);

            Loading();

            // Reached only if Loading returns normally; after an exception,
            // BgwLoading_RunWorkerCompleted hides the picture instead.
            BgwLoading.ReportProgress(100);

        }

        private void BgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            if (e.ProgressPercentage == 0)
            {
                PicLoading.Visible = true;
            }

            if (e.ProgressPercentage == 100)
            {
                PicLoading.Visible = false;
            }
        }

        private void BgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // 読み込み中の例外はエラーを表示し、読み込み画像を消す
            if (e.Error != null)
            {
                // GetBaseException walks to the innermost exception, so the dialog shows the root
                // cause rather than a wrapper.
                MessageBox.Show("テンプレートの読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PicLoading.Visible = false;
            }
        }

        private void Loading()
        {

            // Everything in the lambda, server queries included, runs on the UI thread. Invoke
            // blocks the worker until the lambda finishes and rethrows its exceptions there, so
            // they arrive as e.Error in BgwLoading_RunWorkerCompleted.
            this.Invoke(new MethodInvoker(() =>
            {

                // DoEvents lets the window handle pending messages, such as the progress update
                // that shows PicLoading, between the blocking steps.
                System.Windows.Forms.Application.DoEvents();

                // For subContentId "3" the title becomes "特集3番テンプレート確認".
                this.Text = "特集" + subContentId + "番テンプレート確認";

                DataTable iconDt = new DataTable();
                iconDt.Columns.Add("key", System.Type.GetType("System.String"));  //value
                iconDt.Columns.Add("value", System.Type.GetType("System.String")); //name

                List<IconMasterEntity> iconMasterEntityList = BelmeniaReference.PhpAccess.FindIconMaster();

                foreach (IconMasterEntity iconMasterEntity in iconMasterEntityList)
                {
                    iconDt.Rows.Add(iconMasterEntity.IconValue, iconMasterEntity.IconName);
                }

                // The key column holds IconValue and the value column holds IconName, so the list
                // shows names while SelectedValue is compared with IconValue, which
                // SetTemplateContents relies on.
                CmbIcon.DataSource = iconDt.Copy();
                CmbIcon.DisplayMember = "value";
                CmbIcon.ValueMember = "key";

                System.Windows.Forms.Application.DoEvents();

                DataTable tokusyuDt = new DataTable();
                tokusyuDt.Columns.Add("key", System.Type.GetType("System.String"));  //value
                tokusyuDt.Columns.Add("value", System.Type.GetType("System.String"));  //name

                List<TokusyuEntity> tokusyuList = BelmeniaReference.PhpAccess.SelectTokusyu(shopId);

                foreach (TokusyuEntity tokusyu in tokusyuList)
                {
                    if (tokusyu.SubContentID == this.subContentId)
                    {
                        tokusyuDt.Rows.Add(tokusyu.TemplateID, tokusyu.TemplateName);
                        // A second template with the same TemplateID makes Add throw, which ends
                        // loading and brings up the error dialog.
                        tokusyuDic.Add(tokusyu.TemplateID , tokusyu); //辞書に突っ込む
                    }
                }

                CmbTemplate.DataSource = tokusyuDt.Copy();
                CmbTemplate.DisplayMember = "value";
                CmbTemplate.ValueMember = "key";

                // With no matching template the combo stays empty and every field keeps its
                // designer text.
                if (CmbTemplate.Items.Count > 0)
                {

                    CmbTemplate.SelectedIndex = 0;

                }


                System.Windows.Forms.Application.DoEvents();

            }));

        }//ローディングここまで

        private void CmbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {

            ComboBox thisCmb = (ComboBox)sender;

            if (thisCmb.Items.Count > 0)
            {

                // The bound item is a DataRowView over tokusyuDt, whose key column holds
                // TemplateID as a string; template 7 is stored as "7" and parsed back to 7 for the
                // dictionary lookup.
                DataRow dr = ((DataRowView)thisCmb.SelectedItem).Row;

                this.SetTemplateContents(Int32.Parse(dr["key"].ToString()));

            }

        }

        private void SetTemplateContents(int prmTemplateId)
        {

            // Each field below is set only when its value is non-empty, so clearing first keeps
            // the previous template's values out of fields the new one leaves blank.
            this.ClearContents();

         
            TokusyuEntity tokusyu = tokusyuDic[prmTemplateId];

   

            if (!string.IsNullOrEmpty(tokusyu.CatchCopy)) {
                TxtCatchCopy.Text = tokusyu.CatchCopy;
            }

  

            if (!string.IsNullOrEmpty(tokusyu.IconID))
            {

                // Matched against the key column, that is IconValue; until then the icon box sits
                // on the first entry chosen by ClearContents.
                CmbIcon.SelectedValue = tokusyu.IconID;

            }


                   

            if (!string.IsNullOrEmpty(tokusyu.PR))
            {
                RtbPR.Text = tokusyu.PR;
            }


            if (!string.IsNullOrEmpty(tokusyu.CaptionLeftSP))
            {
                TxtCaptionLeft.Text = tokusyu.CaptionLeftSP;
            }

            if (!string.IsNullOrEmpty(tokusyu.CaptionCenterSP))
            {
                TxtCaptionCenter.Text = tokusyu.CaptionCenterSP;
            }

            if (!string.IsNullOrEmpty(tokusyu.CaptionRightSP))
            {
                TxtCaptionRight.Text = tokusyu.CaptionRightSP;
            }


            //メイン画像表示

            if (!string.IsNullOrEmpty(tokusyu.MainImage))
            {
                // The stored image path is appended to a fixed base address; a null result leaves
                // the box empty.
                System.Drawing.Bitmap mainImage = this.GetBitmap("https://cp.media-host.example/" + tokusyu.MainImage); // HTTPからダウンロード

                if (mainImage != null)
                {
                    PicMain.Image = mainImage;
                }
            }






            //特別枠左側表示

            if (!string.IsNullOrEmpty(tokusyu.ImageLeftSP))
            {

                System.Drawing.Bitmap leftImage = this.GetBitmap("https://cp.media-host.example/" + tokusyu.ImageLeftSP); // HTTPからダウンロード

                if (leftImage != null)
                {
                    PicLeft.Image = leftImage;
                }

            }



            //特別枠中央表示

            if (!string.IsNullOrEmpty(tokusyu.ImageCenterSP))
            {

                System.Drawing.Bitmap centerImage = this.GetBitmap("https://cp.media-host.example/" + tokusyu.ImageCenterSP); // HTTPからダウンロード

                if (centerImage != null)
                {
                    PicCenter.Image = centerImage;
                }

            }


            //特別枠右側表示

            if (!string.IsNullOrEmpty(tokusyu.ImageRightSP))
            {

                System.Drawing.Bitmap rightImage = this.GetBitmap("https://cp.media-host.example/" + tokusyu.ImageRightSP); // HTTPからダウンロード

                if (rightImage != null)
                {
                    PicRight.Image = rightImage;
                }

            }




        }


        /// <summary>
        /// Resets the text fields, puts the icon box on its first entry and releases the four
        /// pictures.
        /// </summary>
        private void ClearContents()
        {

            TxtCatchCopy.Text = "";
            RtbPR.Text = "";
            TxtCaptionLeft.Text = "";
            TxtCaptionCenter.Text = "";
            TxtCaptionRight.Text = "";

            if (CmbIcon.Items.Count > 0)
            {
                CmbIcon.SelectedIndex = 0; //一つ目
            }


            try
            {
                if (PicMain.Image != null)
                {
                    // The bitmap is disposed before the reference is dropped, because every
                    // selection downloads new ones; any exception is swallowed so the remaining
                    // boxes are still cleared.
                    PicMain.Image.Dispose();
                    PicMain.Image = null;
                }

            }
            catch { };


            try
            {
                if (PicLeft.Image != null)
                {
                    PicLeft.Image.Dispose();
                    PicLeft.Image = null;
                }

            }
            catch { };

            try
            {
                if (PicCenter.Image != null)
                {
                    PicCenter.Image.Dispose();
                    PicCenter.Image = null;
                }
            }
            catch { };

            try
            {
                if (PicRight.Image != null)
                {
                    PicRight.Image.Dispose();
                    PicRight.Image = null;
                }

            }
            catch { };



        }


        /// <summary>
        /// Downloads one image through CustomWebClient with an Authorization header added to the
        /// request; callers treat a null return as no image.
        /// </summary>
        private System.Drawing.Bitmap GetBitmap(string prmUrl)
        {
            CustomWebClient cWeb = new CustomWebClient();

            //【重要】認証付きの取得の場合
            cWeb.Headers.Add("Authorization", "Basic <BASIC_AUTH_CREDENTIALS>");


            System.Drawing.Bitmap bmp = cWeb.DownloadBmpEasy(prmUrl);

            return bmp;
        }


        private void TxtCatchCopy_TextChanged(object sender, EventArgs e)
        {

            TextBox textBox = (TextBox)sender;

            // TextLength counts characters, so "abc" shows 3; the box is read-only, so only
            // SetTemplateContents and ClearContents change its text.
            LblCatchCopyLength.Text = textBox.TextLength.ToString();

        }


        private void RtbPR_TextChanged(object sender, EventArgs e)
        {
            RichTextBox textBox = (RichTextBox)sender;

            // Same character count for the PR text, shown next to the rich text box.
            LblPRLength.Text = textBox.TextLength.ToString();

        }

        private void TxtCaptionLeft_TextChanged(object sender, EventArgs e)
        {

            TextBox textBox = (TextBox)sender;

            LblCaptionLeftLength.Text = textBox.TextLength.ToString();
        }

        private void TxtCaptionCenter_TextChanged(object sender, EventArgs e)
        {

            TextBox textBox = (TextBox)sender;

            LblCaptionCenterLength.Text = textBox.TextLength.ToString();
        }

        private void TxtCaptionRight_TextChanged(object sender, EventArgs e)
        {

            TextBox textBox = (TextBox)sender;

            LblCaptionRightLength.Text = textBox.TextLength.ToString();
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Nothing is saved on closing; the dialog only displays settings.
            this.Close();
        }
    }
}
