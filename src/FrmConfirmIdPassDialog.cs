/*
 * Dialog that shows a given user ID and password in read-only text boxes and closes on its button;
 * the values are set after InitializeComponent creates the boxes.
 */
using System;
using System.Windows.Forms;

namespace DraraVik
{
    /// <summary>
    /// サーバID/PASS確認
    /// </summary>
    public partial class FrmConfirmIdPassDialog : Form
    {
        public FrmConfirmIdPassDialog(string prmUserId, string prmUserPass)
        {
            InitializeComponent();
            TxtUserId.Text = prmUserId;
            TxtUserPass.Text = prmUserPass;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
