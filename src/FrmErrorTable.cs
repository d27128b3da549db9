/*
 * Window that loads every t_error row, newest first, when the form loads and shows them in a
 * read-only grid whose columns come from the table.
 */
using System;
using System.Windows.Forms;

using BelmeniaReference;

namespace DraraVik
{
    /// <summary>
    /// t_error確認
    /// </summary>
    public partial class FrmErrorTable : Form
    {
        public FrmErrorTable()
        {
            InitializeComponent();
        }

        private void FrmErrorTable_Load(object sender, EventArgs e)
        {
            // Calling Initialize here sets the connection string before the query, however this
            // form was opened.
            DataStoreAccess.Initialize();
            DgvErrorList.DataSource = DataStoreAccess.SelectErrorTable();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
