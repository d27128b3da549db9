/*
 * Shows each distinct error log title once in a grid and turns the list into a customer report or
 * a CSV file. On load, non-null LogData entries of kind "Error" are taken from every inner list of
 * the supplied dictionary. For each, GetLogInfo parses agency, shop and media names from the title
 * using FrmMain's shop table, and the view is sorted by those names. Double-clicking a row opens
 * its title and detail in FrmLogDetailDialog. The report button groups rows by agency and shop and
 * colours them by GetReportMessage's result, and the CSV button writes only rows whose title
 * matched a defined message.
 */
using BelmeniaReference;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DraraVik
{
	public partial class FrmDistinctLog : Form
	{
		/// <summary>
		/// Backing table for the grid, rebuilt on every load; the hidden Detail column is still
		/// read by the double-click handler.
		/// </summary>
		private DataTable logListDt = new DataTable();
		/// <summary>
		/// Only the values are read; the string keys play no part in what is shown.
		/// </summary>
		private Dictionary<string, List<List<LogData>>> wholeLogDic = new Dictionary<string, List<List<LogData>>>();
		private List<ShopMasterEntity> shopList = new List<ShopMasterEntity>();
		/// <summary>
		/// Kept so the report button opens at most one report window while a previous one is still
		/// undisposed.
		/// </summary>
		private FrmLogDetailDialog logDetailDialog = null;

		public FrmDistinctLog()
		{
			this.InitializeComponent();
		}

		public FrmDistinctLog(Dictionary<string, List<List<LogData>>> prmWholeLogDic)
		{
			this.InitializeComponent();
			this.wholeLogDic = prmWholeLogDic;
		}

		/// <summary>
		/// 画面ロードイベント
		/// </summary>
		private void FrmDistinctLog_Load(object sender, EventArgs e)
		{

			// The form must be shown with an owner whose own owner is the FrmMain, or this cast
			// throws.
			FrmMain main = (FrmMain)this.Owner.Owner;
			this.shopList = main.ShopList;

			this.logListDt = new DataTable();
			this.logListDt.Columns.Add("CustomerName", Type.GetType("System.String"));
			this.logListDt.Columns.Add("Name", Type.GetType("System.String"));
			this.logListDt.Columns.Add("BaitaiName", Type.GetType("System.String"));
			this.logListDt.Columns.Add("Title", Type.GetType("System.String"));
			this.logListDt.Columns.Add("Detail", Type.GetType("System.String"));
			// The grid generates its columns from the table, so indexes 0 to 4 below follow the
			// order the columns were added.
			this.DgvLogList.DataSource = this.logListDt;
			this.DgvLogList.RowHeadersVisible = false;
			this.DgvLogList.ColumnHeadersVisible = true;

			this.DgvLogList.Columns[0].Width = 150;
			this.DgvLogList.Columns[0].HeaderText = "代理店名";
			this.DgvLogList.Columns[1].Width = 150;
			this.DgvLogList.Columns[1].HeaderText = "店名";
			this.DgvLogList.Columns[2].Width = 150;
			this.DgvLogList.Columns[2].HeaderText = "媒体名";
			this.DgvLogList.Columns[3].Width = 435;
			this.DgvLogList.Columns[3].HeaderText = "タイトル";
			this.DgvLogList.Columns[4].Width = 250;
			this.DgvLogList.Columns[4].HeaderText = "内容";
			this.DgvLogList.Columns[4].Visible = false;

			// Titles already added; the first entry with a given title wins and later duplicates
			// are dropped even if their Detail differs.
			List<string> titleList = new List<string>();

			logListDt.Clear();
			if (wholeLogDic.Count > 0)
			{
				foreach (KeyValuePair<string, List<List<LogData>>> pair in wholeLogDic)
				{
					foreach (List<LogData> tmpLogData in pair.Value)
					{
						foreach (LogData logData in tmpLogData)
						{
							if (logData != null)
							{
								if (logData.Kind == "Error")
								{
									//未登録だった場合表示
									if (!titleList.Contains(logData.Title))
									{
										string shopName = "";
										string dairitenName = "";
										string baitaiName = "";

										//タイトルから、各内容を抽出する
										GetLogInfo(logData.Title, out shopName, out dairitenName, out baitaiName);

										this.logListDt.Rows.Add(new object[] {
												dairitenName,
												shopName,
												baitaiName,
												logData.Title,
												logData.Detail
										});
										titleList.Add(logData.Title);
									}




								}
							}

						}
					}
				}

				// The grid is bound to the table, so it shows this DefaultView and the sort takes
				// effect there.
				DataView dv = logListDt.DefaultView;
				dv.Sort = "CustomerName ASC, Name ASC, BaitaiName ASC, Title ASC";


			}
		}

		/// <summary>
		/// Leaves all three names empty unless the title has a "[" and a "(", a "]" follows the
		/// first "[", and the bracketed text equals a Name in FrmMain's ShopListDt.
		/// </summary>
		private void GetLogInfo(string prmLogTitle, out string outShopName, out string outDairitenName, out string outBaitaiName)
		{
			//初期化
			outShopName = "";
			outDairitenName = "";
			outBaitaiName = "";

			//[最寄り駅　A2](勝手に近いセンター)様が見つかりませんでした。
			if (!prmLogTitle.Contains("[") || !prmLogTitle.Contains("("))
			{

			}
			else
			{
				//店リストより、該当の店を探し、代理店名を取得する
				FrmMain main = (FrmMain)((FrmServerLogDialog)this.Owner).Owner;
				// Here the owner must be an FrmServerLogDialog, a stricter requirement than the
				// load handler's.
				DataTable shopListDt = main.ShopListDt;

				// For "[A2](X)…", startIndex is 1 and lastIndex 3, giving "A2"; without a "]" after
				// the first "[" the names stay empty.
				int startIndex = prmLogTitle.IndexOf("[") + 1;
				int lastIndex = prmLogTitle.IndexOf("]", startIndex);
				if (lastIndex < 0)
				{
					return;
				}
				int length = lastIndex - startIndex;
				string sWork = prmLogTitle.Substring(startIndex, length);

				// Exact, case-sensitive match; the first row with that Name supplies the agency
				// name.
				foreach (DataRow dr in shopListDt.Rows)
				{
					string shopName = dr["Name"].ToString();
					string dairitenName = dr["CustomerName"].ToString();
					if (sWork == shopName)
					{
						outShopName = sWork;
						outDairitenName = dairitenName;
						break;
					}
				}

				// The media name is read only when a shop matched, and stays empty if no ")"
				// follows the first "(".
				if (outShopName != "")
				{
					// Removing the bracketed shop name first keeps any parenthesis inside it from
					// being read as the media name, e.g. "[A(1)](B)" becomes "[](B)" and yields "B".
					string lastWork = prmLogTitle.Remove(startIndex, length);

					startIndex = lastWork.IndexOf("(") + 1;
					lastIndex = lastWork.IndexOf(")", startIndex);
					if (lastIndex >= 0)
					{
						length = lastIndex - startIndex;
						outBaitaiName = lastWork.Substring(startIndex, length);
					}
				}
			}
		}

		/// <summary>
		/// Full-row selection means the first selected row is the row that was double-clicked.
		/// </summary>
		private void DgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.DgvLogList.SelectedRows.Count == 0)
			{
				return;
			}

			//詳細
			StringBuilder sb = new StringBuilder();
			sb.Append("-----------------------------------------------\r\n");
			sb.Append("【タイトル】");
			sb.Append("\r\n");
			sb.Append(this.DgvLogList.SelectedRows[0].Cells["Title"].Value.ToString());
			sb.Append("\r\n");
			sb.Append("\r\n");
			// FrmLogDetailDialog looks for this marker to find the HTML it renders in its browser
			// pane.
			sb.Append("【詳細】");
			sb.Append("\r\n");
			sb.Append(this.DgvLogList.SelectedRows[0].Cells["Detail"].Value.ToString());
			sb.Append("\r\n");
			sb.Append("-----------------------------------------------\r\n\r\n");

			// Shown modally and disposed on close, unlike the report window.
			using (FrmLogDetailDialog frmLogDetailDialog = new FrmLogDetailDialog(sb.ToString()))
			{
				frmLogDetailDialog.ShowDialog();
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds a message with one header per agency and a "●" line per shop, then a 【media】
		/// block with the report message for each row.
		/// </summary>
		private void BtnMakeErrorReport_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();

			List<string> companyList = new List<string>();
			List<string> shopList = new List<string>();

			// Counts every row, including skipped ones, so it stays equal to the row index used
			// for colouring.
			int i = 0;
			foreach (DataGridViewRow row in this.DgvLogList.Rows)
			{
				string dairitenName = row.Cells["CustomerName"].Value.ToString();
				string shopName = row.Cells["Name"].Value.ToString();
				string baitaiName = row.Cells["BaitaiName"].Value.ToString();
				string title = row.Cells["Title"].Value.ToString();

				//【炎上もの対策】代理店名、店舗名がブランクの場合、処理をしない
				if (dairitenName == "" || shopName == "")
				{
					i++;
					continue;
				}

				string belmeniaID = "";
				// No break, so if several shops share a name the last one's BelmeniaID is used.
				foreach (ShopMasterEntity s in this.shopList)
				{
					if (s.ShopName == shopName)
					{
						belmeniaID = s.BelmeniaID;
					}
				}

				if (!companyList.Contains(dairitenName))
				{
					if (sb.ToString() != "")
					{
						sb.AppendLine("");
					}
					sb.AppendLine("-------------------------");
					sb.AppendLine(dairitenName + "　様(" + belmeniaID + ")" );
					sb.AppendLine("-------------------------");
					sb.AppendLine("");
					companyList.Add(dairitenName);
					// The shop list is reset only when an agency first appears, so grouping
					// depends on the sort keeping each agency's rows together.
					shopList = new List<string>();
				}

				if (!shopList.Contains(shopName))
				{
					sb.AppendLine("●" + shopName + "　様");
					shopList.Add(shopName);
				}

				string point = GetReportMessage(title);

				sb.AppendLine("【" + baitaiName + "】\n" + point);
				sb.AppendLine("");

				//【炎上もの対策】一覧の「☆ヒットなし☆」行を色づける
				Color c = Color.White;
				// Salmon marks titles with no defined message, yellow marks messages containing
				// "★要調査★", and cyan marks everything else.
				if (point.Contains("☆ヒットなし☆"))
				{
					c = Color.LightSalmon;
				}
                else if (point.Contains("★要調査★"))
                {
                    c = Color.LightYellow;
                }
				else
				{
					c = Color.LightCyan;
				}
				this.DgvLogList.Rows[i].DefaultCellStyle.BackColor = c;


				i++;
			}

			// If the report window is still open it is left as is, so its text is not refreshed
			// although the row colours are.
			if (this.logDetailDialog == null || this.logDetailDialog.IsDisposed)
			{
				this.logDetailDialog = new FrmLogDetailDialog(sb.ToString());
				this.logDetailDialog.Show(this);
			}
		}

		/// <summary>
		/// Returns the first defined message whose LogTitle occurs in the title, so the order of
		/// CommonDefine.MessageList decides overlapping matches.
		/// </summary>
		private string GetReportMessage(string prmTitle)
		{
			//初期化
			string res = "☆ヒットなし☆" + prmTitle;

			//【炎上もの対策】ログ文言～報告用メッセージとが入っているマスタから取得
			foreach (LogMessageDefine lmd in CommonDefine.MessageList)
			{
				if (prmTitle.Contains(lmd.LogTitle))
				{
					res = lmd.LogMessage;
					break;
				}
			}

			return res;
		}

		private void btnOutputCsv_Click(object sender, EventArgs e)
		{
			//保存ダイアログを表示する
			var sfd = new SaveFileDialog();
			//デフォルトのファイル名を設定
			sfd.FileName = "更新革命エラーログ" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
			//デフォルトのフォルダを設定
			sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

			//拡張子欄をcsvのみに
			sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
			// FilterIndex counts from 1, so 2 preselects the "all files" filter.
			sfd.FilterIndex = 2;
			//ダイアログを復元するを指定
			sfd.RestoreDirectory = true;

			//ダイアログを表示する
			if (sfd.ShowDialog(this) == DialogResult.OK)
			{
				// An existing file is overwritten, not appended to, and the text is written as
				// Shift_JIS.
				using (StreamWriter writer = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding("shift_jis")))
				{
					// The two ID columns hold the BelmeniaID and the ShopID, in that order.
					writer.Write("ID,契約者名,ID,店舗名,媒体名,内容\r\n");

					foreach (DataGridViewRow row in this.DgvLogList.Rows)
					{
						// Commas become "、" so each name stays one field (the shop name, media name
						// and title when written below).
						string dairitenName = row.Cells["CustomerName"].Value.ToString().Replace(",", "、");
						string shopName = row.Cells["Name"].Value.ToString();
						string baitaiName = row.Cells["BaitaiName"].Value.ToString();

						//【炎上もの対策】CSV対応（改行をすべて消す）
						string title = row.Cells["Title"].Value.ToString();
                        title = title.Replace("\r\n", "、").Replace("\n", "、");

						// Rows without an agency are skipped before any lookup, as in the report.
						if (String.IsNullOrEmpty(dairitenName) )
						{
							continue;
						}


						// The message lookup uses the title after its line breaks were replaced,
						// and only the title is written, not the message.
						string point = GetReportMessage(title);
						if (point.Contains("☆ヒットなし☆") ||  point.Contains("★要調査★"))
						{
							continue;
						}

						// As in the report, the last shop with a matching name supplies both IDs,
						// and both stay empty if none matches.
						string belmeniaID = "";
						string shopID = "";
						foreach (ShopMasterEntity s in this.shopList)
						{
							if (s.ShopName == shopName)
							{
								belmeniaID = s.BelmeniaID;
								shopID = s.ShopID.ToString();
							}
						}
						writer.Write(belmeniaID + "," + dairitenName + "," + shopID + "," + shopName.Replace(",", "、") + "," + baitaiName.Replace(",", "、") + "," + title.Replace(",", "、") + "\r\n");
					}

					//クローズ
					writer.Close();
				}

				// Shown only after the writer has been closed and the file is complete.
				MessageBox.Show("出力しました");
			}
		}
	}
}
