/*
 * Shows the shops of one server in a grid and lets the user open the 特集 template check for a shop
 * from a right-click menu. The constructor stores the server id, Load fills the grid from
 * PhpAccess.SelectShopMaster, and a right-click selects the clicked row so that the menu handler
 * can read that row's ShopID. The handler passes the shop and the clicked item's Tag to
 * FrmConfirmTokusyuTemplateDialog.
 */
using System;
using System.Windows.Forms;

using BelmeniaReference;

namespace DraraVik
{
    /// <summary>
    /// 設定店舗一覧
    /// </summary>
    public partial class FrmShopListDialog : Form
    {
        /// <summary>
        /// Set only by the constructor and read in Load. It stays 0 if no id is passed.
        /// </summary>
        private int serverId = 0;

        public FrmShopListDialog(int prmServerId)
        {
            InitializeComponent();
            serverId = prmServerId;
        }

        private void FrmShopListDialog_Load(object sender, EventArgs e)
        {
            DgvShopList.DataSource = PhpAccess.SelectShopMaster(serverId);
        }

        /// <summary>
        /// 行の右クリックで、その行を選択して特集メニューを開く(行のない所では開かない)
        /// </summary>
        private void DgvShopList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The selection is cleared first so that SelectedRows[0] in SmiTokusyu_Click is
                // the clicked row and not an earlier one.
                DgvShopList.ClearSelection();
                DgvShopList.Rows[e.RowIndex].Selected = true;
                CmsShopRightClick.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// 特集N番テンプレート確認(メニューのTagが特集番号)
        /// </summary>
        private void SmiTokusyu_Click(object sender, EventArgs e)
        {
            // This unboxing cast needs the cell to hold a boxed long. Any other numeric type
            // throws InvalidCastException.
            long shopId = (long)DgvShopList.SelectedRows[0].Cells["ShopID"].Value;
            string subContentId = ((ToolStripMenuItem)sender).Tag.ToString();

            var frmConfirmTokusyuTemplateDialog = new FrmConfirmTokusyuTemplateDialog(shopId, subContentId);
            frmConfirmTokusyuTemplateDialog.ShowDialog(this);
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here.
            frmConfirmTokusyuTemplateDialog.Dispose();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
