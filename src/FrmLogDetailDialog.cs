/*
 * Shows a log detail text in a rich text box and renders the HTML that follows its 【詳細】 marker in
 * a web browser pane.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DraraVik
{
	public partial class FrmLogDetailDialog : Form
	{
		private string detail;

		public FrmLogDetailDialog()
		{
			InitializeComponent();
		}

		public FrmLogDetailDialog(string prmDetail)
		{
			InitializeComponent();
			this.detail = prmDetail;
		}

		private void LogDetailDialog_Load(object sender, EventArgs e)
		{
			this.RtbDetail.Text = this.detail;

			// Singleline lets the lazy group span lines up to the first "</html>", which the group
			// excludes and is appended again; without a match the browser stays blank.
			Regex reg = new Regex(@"【詳細】(?<1>.+?)</html>", RegexOptions.Singleline);
			Match match = reg.Match(this.detail);
			if (match.Success)
			{
				this.wbsBrowser.DocumentText = match.Groups[1].Value + "</html>";
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
