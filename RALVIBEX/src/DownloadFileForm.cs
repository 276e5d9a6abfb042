using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using RALVIBEX.Class;
using RALVIBEX.Properties;
using RALVIBEX.UI_Control;

namespace RALVIBEX
{
	/// <summary>
	/// File management of a device's storage: lists the device's recorded files page by page,
	/// downloads the selected file into the export folder, removes the selected file or the old
	/// files. Every device request runs on a background thread while the buttons are disabled.
	/// </summary>
	public class DownloadFileForm : Form
	{
		private readonly DeviceCGI m_DeviceCGI;
		private readonly SearchDevice.DeviceInfo m_DeviceInfo;
		private readonly Dictionary<string, string> languageInfo;
		private readonly Point m_OpenLocation;
		private readonly string m_SelectFile;
		private bool m_Busy;
		// The page shown, counted from 0 as DISK_FILE_LIST counts, and the device's page count.
		private int m_Page, m_TotalPage;

		private string m_ExportPath, m_LocalFile;
		private long m_FileSize;
		private volatile bool m_DownloadCancel;
		private FormWating m_Form_Wating;
		private FormMask m_Mask;
		private System.Windows.Forms.Timer m_ProcessTimer;

		private Label lal_Title, lal_FileList, lal_Page;
		private Panel Line_1;
		private ListView listView_Files;
		private RALVIBEX_Button ralvibex_Button_Previous, ralvibex_Button_Next, ralvibex_Button_Download;
		private RALVIBEX_Button ralvibex_Button_Remove, ralvibex_Button_RemoveOld, ralvibex_Btn_Close;

		/// <summary>
		/// Setup > Storage > File management: titled with TXT_FILE_MANAGEMENT, nothing preselected.
		/// </summary>
		public DownloadFileForm(Point location, SearchDevice.DeviceInfo deviceInfo, Dictionary<string, string> LanguageInfo)
			: this(location, deviceInfo, LanguageInfo["TXT_FILE_MANAGEMENT"], "File List", string.Empty, LanguageInfo) { }

		/// <summary>
		/// fileName is the device's name of the file to preselect (as listed, e.g.
		/// "/mnt/sd/20240101/120000.raw"); the pages are searched for it when the form loads. An
		/// empty name preselects nothing.
		/// </summary>
		public DownloadFileForm(Point location, SearchDevice.DeviceInfo deviceInfo, string title, string listTitle, string fileName, Dictionary<string, string> LanguageInfo)
		{
			InitializeComponent();
			m_OpenLocation = location;
			m_DeviceInfo = deviceInfo;
			languageInfo = LanguageInfo;
			m_SelectFile = fileName ?? string.Empty;

			lal_Title.Text = title;
			lal_FileList.Text = listTitle;
			listView_Files.Columns[1].Text = languageInfo["TXT_START_TIME"];
			listView_Files.Columns[5].Text = languageInfo["TXT_STATUS"];
			ralvibex_Button_Remove.Text = languageInfo["TXT_REMOVE"];
			ralvibex_Btn_Close.Text = languageInfo["TXT_CLOSE"];

			m_DeviceCGI = new DeviceCGI(deviceInfo.IP_Address, deviceInfo.Admin, deviceInfo.Password, deviceInfo.HTTP_Port);
			m_DeviceCGI.m_DownloadCompleteEvent += DownloadCompleteEventCallback;
			m_DeviceCGI.m_DownloadFailEvent += DownloadFailEventCallback;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lal_Title = new Label { AutoSize = true, Font = new Font("Arial", 12F), ForeColor = Color.White, Location = new Point(20, 25), Name = "lal_Title" };
			this.lal_FileList = new Label { AutoSize = true, Font = new Font("Arial", 9.75F), ForeColor = Color.White, Location = new Point(30, 67), Name = "lal_FileList" };
			this.Line_1 = new Panel { BackColor = Color.Transparent, Location = new Point(130, 74), Name = "Line_1", Size = new Size(703, 3) };
			this.Line_1.Paint += new PaintEventHandler(this.Line_Paint);
			this.listView_Files = new ListView { BackColor = Color.FromArgb(15, 15, 15), BorderStyle = BorderStyle.None, Font = new Font("Arial", 9F),
				ForeColor = Color.FromArgb(157, 157, 157), FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable, HideSelection = false,
				Location = new Point(30, 95), MultiSelect = false, Name = "listView_Files", Size = new Size(803, 430), View = View.Details };
			string[] columns = { "File Name", "Time", "Duration (s)", "Trigger", "Size", "Status" };
			int[] widths = { 300, 150, 85, 100, 80, 80 };
			for (int i = 0; i < columns.Length; i++)
				this.listView_Files.Columns.Add(columns[i], widths[i]);
			this.listView_Files.SelectedIndexChanged += new EventHandler(this.listView_Files_SelectedIndexChanged);
			this.lal_Page = new Label { AutoSize = true, Font = new Font("Arial", 9.75F), ForeColor = Color.FromArgb(157, 157, 157), Location = new Point(100, 547), Name = "lal_Page", Text = "0 / 0" };

			this.ralvibex_Button_Previous = NewButton("ralvibex_Button_Previous", "<", 30, 540, 60, this.ralvibex_Button_Previous_MouseClick);
			this.ralvibex_Button_Next = NewButton("ralvibex_Button_Next", ">", 170, 540, 60, this.ralvibex_Button_Next_MouseClick);
			this.ralvibex_Button_Download = NewButton("ralvibex_Button_Download", "Download", 500, 540, 103, this.ralvibex_Button_Download_MouseClick);
			this.ralvibex_Button_Remove = NewButton("ralvibex_Button_Remove", "Remove", 615, 540, 103, this.ralvibex_Button_Remove_MouseClick);
			this.ralvibex_Button_RemoveOld = NewButton("ralvibex_Button_RemoveOld", "Remove Old", 730, 540, 103, this.ralvibex_Button_RemoveOld_MouseClick);
			this.ralvibex_Btn_Close = NewButton("ralvibex_Btn_Close", "Close", 380, 590, 103, this.ralvibex_Btn_Close_MouseClick);

			this.m_ProcessTimer = new System.Windows.Forms.Timer { Interval = 200 };
			this.m_ProcessTimer.Tick += new EventHandler(this.m_ProcessTimer_Tick);

			this.BackColor = Color.FromArgb(19, 19, 19);
			this.ClientSize = new Size(863, 635);
			this.ControlBox = false;
			this.Controls.AddRange(new Control[] { this.lal_Title, this.lal_FileList, this.Line_1, this.listView_Files, this.lal_Page });
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "DownloadFileForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Load += new EventHandler(this.DownloadFileForm_Load);
			this.FormClosing += new FormClosingEventHandler(this.DownloadFileForm_FormClosing);
			this.Paint += new PaintEventHandler(this.DownloadFileForm_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// A button with the skin the other dialogs give theirs (FormDialog, FormSearchEvent).
		/// </summary>
		private RALVIBEX_Button NewButton(string name, string text, int x, int y, int width, MouseEventHandler click)
		{
			RALVIBEX_Button button = new RALVIBEX_Button();
			button.BackColor = Color.Transparent;
			button.CenterImageDisable = Resources.disable_body;
			button.CenterImageEnable = Resources.enable_body;
			button.CenterImageEnter = Resources.hover_body;
			button.CenterImageUsing = Resources.using_body;
			button.LeftImageDisable = Resources.disable_left;
			button.LeftImageEnable = Resources.enable_left;
			button.LeftImageEnter = Resources.hover_left;
			button.LeftImageUsing = Resources.using_left;
			button.RightImageDisable = Resources.disable_right;
			button.RightImageEnable = Resources.enable_right;
			button.RightImageEnter = Resources.hover_right;
			button.RightImageUsing = Resources.using_right;
			button.IconVisble = false;
			button.Location = new Point(x, y);
			button.Name = name;
			button.Size = new Size(width, 31);
			button.Text = text;
			button.MouseClick += click;
			this.Controls.Add(button);
			return button;
		}

		private void DownloadFileForm_Load(object sender, EventArgs e)
		{
			Location = m_OpenLocation;
			LoadPage(0, m_SelectFile);
		}

		private void DownloadFileForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A running download stops at its next read; its callback then removes the partial file.
			m_DownloadCancel = true;
			m_DeviceCGI.StopDownload();
			m_ProcessTimer.Stop();
		}

		private void DownloadFileForm_Paint(object sender, PaintEventArgs e)
		{
			// The form is borderless, so its outline and the list's frame are drawn here.
			e.Graphics.DrawRectangle(new Pen(Color.FromArgb(82, 82, 82), 2), new Rectangle(0, 0, Width, Height));
			e.Graphics.DrawRectangle(new Pen(Color.FromArgb(50, 50, 50)), new Rectangle(listView_Files.Left - 1, listView_Files.Top - 1, listView_Files.Width + 1, listView_Files.Height + 1));
		}

		private void Line_Paint(object sender, PaintEventArgs e)
		{
			Control line = (Control)sender;
			e.Graphics.DrawLine(new Pen(Color.FromArgb(20, 20, 20)), new Point(1, 1), new Point(line.Width - 1, 1));
			e.Graphics.DrawLine(new Pen(Color.FromArgb(80, 80, 80)), new Point(1, 2), new Point(line.Width - 1, 2));
		}

		/// <summary>
		/// Runs work on a background thread with the buttons disabled. work returns what shows its
		/// result, which then runs on the UI thread; null or an exception shows failMessage. Nothing
		/// is shown once the form is closed.
		/// </summary>
		private void RunWorker(Func<MethodInvoker> work, string failMessage)
		{
			SetBusy(true);
			Thread thread = new Thread(delegate ()
			{
				MethodInvoker show = null;
				try { show = work(); }
				catch { }
				try
				{
					this.Invoke(new MethodInvoker(delegate
					{
						if (!Visible)
							return;
						SetBusy(false);
						if (show != null)
							show();
						else
							ShowMessage(failMessage, FormMain.Message_Type.Error);
					}));
				}
				catch { }
			});
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Enables each button for what it can do now; while busy only Close works.
		/// </summary>
		private void SetBusy(bool busy)
		{
			m_Busy = busy;
			bool selected = listView_Files.SelectedItems.Count > 0;
			EnableButton(ralvibex_Button_Previous, !busy && m_Page > 0);
			EnableButton(ralvibex_Button_Next, !busy && m_Page + 1 < m_TotalPage);
			EnableButton(ralvibex_Button_Download, !busy && selected);
			EnableButton(ralvibex_Button_Remove, !busy && selected);
			EnableButton(ralvibex_Button_RemoveOld, !busy);
		}

		private void EnableButton(RALVIBEX_Button button, bool enable)
		{
			button.Enabled = enable;
			button.EnableChangeForImage();
		}

		/// <summary>
		/// Reads the page count and then the page. With select given, the pages are read from the
		/// first until one lists that file, which is then shown selected. A page count the device
		/// has not finished (anything but DONE) is taken as one page.
		/// </summary>
		private void LoadPage(int page, string select)
		{
			RunWorker(delegate
			{
				// Clears the time filter that a playback search leaves on the device, so every file
				// is listed.
				DateTime now = DateTime.Now;
				m_DeviceCGI.Set_Disk_File_Search_Time("0", now.Year.ToString(), now.Month.ToString(), now.Day.ToString(),
					now.Hour.ToString(), now.Minute.ToString(), now.Second.ToString(), "0");
				string total = m_DeviceCGI.Get_Disk_Total_Page();
				int totalPage = total.StartsWith("OK") ? int.Parse(total.Split(',')[1]) : 1;
				page = Math.Max(0, Math.Min(page, totalPage - 1));

				List<ListViewItem> items = null;
				for (int p = 0; select != string.Empty && p < totalPage && items == null; p++)
				{
					List<ListViewItem> found = ReadPage(p);
					if (found != null && found.Exists(item => item.Text == select))
					{
						items = found;
						page = p;
					}
				}
				if (items == null)
					items = totalPage > 0 ? ReadPage(page) : new List<ListViewItem>();
				return items == null ? null : (MethodInvoker)delegate { ShowPage(items, page, totalPage, select); };
			}, "The file list could not be read.");
		}

		/// <summary>
		/// One page of DISK_FILE_LIST (the XML of XML/LOCAL_FILES/FILE that SearchEventTree reads),
		/// one row per file: name, start time, duration, trigger, size and status. Null when the
		/// device answers ERROR; invalid XML throws.
		/// </summary>
		private List<ListViewItem> ReadPage(int page)
		{
			string reply = m_DeviceCGI.Get_Disk_File_List(page);
			if (reply.Contains("ERROR"))
				return null;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(reply);
			List<ListViewItem> items = new List<ListViewItem>();
			foreach (XmlNode node in doc.SelectNodes("XML/LOCAL_FILES/FILE"))
			{
				// "yyyyMMdd-HH:mm:ss" is shown as "yyyy/MM/dd HH:mm:ss".
				string start = node.Attributes["StartTime"]?.Value ?? string.Empty;
				if (start.Length > 8)
					start = start.Insert(4, "/").Insert(7, "/").Replace("-", " ");
				items.Add(new ListViewItem(new string[] { node.InnerText, start,
					node.Attributes["Duration"]?.Value, node.Attributes["TriggerBy"]?.Value,
					node.Attributes["Size"]?.Value, node.Attributes["Status"]?.Value }));
			}
			return items;
		}

		private void ShowPage(List<ListViewItem> items, int page, int totalPage, string select)
		{
			m_Page = page;
			m_TotalPage = totalPage;
			listView_Files.BeginUpdate();
			listView_Files.Items.Clear();
			listView_Files.Items.AddRange(items.ToArray());
			listView_Files.EndUpdate();
			foreach (ListViewItem item in listView_Files.Items)
				if (item.Text == select)
					item.Selected = true;
			if (listView_Files.SelectedItems.Count > 0)
				listView_Files.SelectedItems[0].EnsureVisible();
			lal_Page.Text = (totalPage == 0 ? 0 : page + 1) + " / " + totalPage;
			SetBusy(false);
		}

		private void listView_Files_SelectedIndexChanged(object sender, EventArgs e) { SetBusy(m_Busy); }

		private void ralvibex_Button_Previous_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && !m_Busy && m_Page > 0)
				LoadPage(m_Page - 1, string.Empty);
		}

		private void ralvibex_Button_Next_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && !m_Busy && m_Page + 1 < m_TotalPage)
				LoadPage(m_Page + 1, string.Empty);
		}

		private void ralvibex_Button_Remove_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || m_Busy || listView_Files.SelectedItems.Count == 0)
				return;
			string fileName = listView_Files.SelectedItems[0].Text;
			RemoveFiles(languageInfo["TXT_REMOVE"] + " " + fileName + "?", () => m_DeviceCGI.Disk_Remove_File(fileName), m_Page, "The file could not be removed.");
		}

		/// <summary>
		/// DISK_REMOVE_OLD_FILES: the device removes its older recordings (DeviceCGI: half of the
		/// files that are not playing).
		/// </summary>
		private void ralvibex_Button_RemoveOld_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && !m_Busy)
				RemoveFiles("Remove the old recordings from the device?", m_DeviceCGI.Disk_Remove_Old_File, 0, "The old recordings could not be removed.");
		}

		/// <summary>
		/// After a confirmation, sends the removal and then reads the list again at page.
		/// </summary>
		private void RemoveFiles(string ask, Func<string> remove, int page, string failMessage)
		{
			if (ShowMessage(ask, FormMain.Message_Type.Confirm) != DialogResult.Yes)
				return;
			RunWorker(delegate
			{
				return remove().Contains("ERROR") ? null : (MethodInvoker)delegate { LoadPage(page, string.Empty); };
			}, failMessage);
		}

		/// <summary>
		/// Downloads the selected file into the export folder of DataSource\SystemConfig.xml (read as
		/// FormMain.DownLoad_OneFile reads it) as "device index_file name" with path characters
		/// replaced by '_', plus "_1", "_2"... while that name exists. Progress is the local file's
		/// length against the listed size (KB times 1000).
		/// </summary>
		private void ralvibex_Button_Download_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || m_Busy || listView_Files.SelectedItems.Count == 0)
				return;
			ListViewItem item = listView_Files.SelectedItems[0];

			SystemConfig config = new SystemConfig();
			m_ExportPath = config.LoadXML(Environment.CurrentDirectory + @"\DataSource\SystemConfig.xml") ? config.GetSystemSetting().ExportFilePath : null;
			if (!Directory.Exists(m_ExportPath))
			{
				ShowMessage(languageInfo["MSG_UNABLETOOPEN"] + m_ExportPath + languageInfo["MSG_NOSUCHDIRECTORY"], FormMain.Message_Type.Warning);
				return;
			}
			string name = m_DeviceInfo.Index + "_" + string.Join("_", item.Text.Split('/', '\\', ':', '*', '?', '"', '<', '>', '|'));
			string localFile = m_ExportPath + @"\" + name;
			for (int i = 1; File.Exists(localFile); i++)
				localFile = m_ExportPath + @"\" + Path.GetFileNameWithoutExtension(name) + "_" + i + Path.GetExtension(name);
			try
			{
				// DeviceCGI opens the file on its own thread, where a failure would end the program,
				// so the file is made here first.
				File.Create(localFile).Close();
			}
			catch
			{
				ShowMessage(languageInfo["MSG_UNABLETOOPEN"] + m_ExportPath + languageInfo["MSG_PERMISSIONDENIED"], FormMain.Message_Type.Warning);
				return;
			}

			long size;
			long.TryParse((item.SubItems[4].Text ?? string.Empty).Replace("KB", ""), out size);
			m_FileSize = size * 1000;
			m_LocalFile = localFile;
			m_DownloadCancel = false;
			SetBusy(true);
			ShowWaitingProcess();
			m_DeviceCGI.Get_File(item.Text, localFile);
		}

		private void m_ProcessTimer_Tick(object sender, EventArgs e)
		{
			try { m_Form_Wating.SetProcessValue((int)Math.Min(99, new FileInfo(m_LocalFile).Length * 100 / m_FileSize)); }
			catch { }
		}

		/// <summary>
		/// Raised on the download thread, also after StopDownload. A cancelled or failed download,
		/// or a reply that is only the device's ERROR, leaves no file behind.
		/// </summary>
		private void DownloadCompleteEventCallback(bool complete, string fileName)
		{
			bool success = false;
			try { success = !(new FileInfo(m_LocalFile).Length < 64 && File.ReadAllText(m_LocalFile).Contains("ERROR")); }
			catch { }
			DownloadEnd(success);
		}

		private void DownloadFailEventCallback() { DownloadEnd(false); }

		private void DownloadEnd(bool success)
		{
			try
			{
				if (m_DownloadCancel || !success)
					File.Delete(m_LocalFile);
				this.Invoke(new MethodInvoker(delegate
				{
					m_ProcessTimer.Stop();
					SetBusy(false);
					if (m_DownloadCancel || !Visible)
						return;
					if (success)
					{
						// 100 enables Open and turns Cancel into Close.
						m_Form_Wating.SetProcessValue(100);
					}
					else
					{
						CloseWaitingProcess();
						ShowMessage(languageInfo["MSG_DOWNLOAD_FAIL"], FormMain.Message_Type.Error);
					}
				}));
			}
			catch { }
		}

		private void ShowWaitingProcess()
		{
			m_Form_Wating = new FormWating(true);
			m_Form_Wating.m_OpenFileEvent += OnOpenFileEventCallback;
			m_Form_Wating.m_CloseEvent += OnCloseEventCallback;
			m_Mask = new FormMask(m_Form_Wating, this, Location, Size);
			m_Mask.Show();
			m_Form_Wating.OpenLocation = new Point(Location.X + Width / 2 - m_Form_Wating.Width / 2, Location.Y + Height / 2 - m_Form_Wating.Height / 2);
			m_Form_Wating.Show();
			m_ProcessTimer.Start();
		}

		private void OnOpenFileEventCallback()
		{
			try { System.Diagnostics.Process.Start(m_ExportPath); }
			catch { }
			CloseWaitingProcess();
		}

		/// <summary>
		/// Closing before the end cancels: the download stops at its next read, and the dialog
		/// stays busy until its thread has ended.
		/// </summary>
		private void OnCloseEventCallback(bool IsFinish)
		{
			if (!IsFinish)
			{
				m_DownloadCancel = true;
				m_DeviceCGI.StopDownload();
			}
			CloseWaitingProcess();
		}

		private void CloseWaitingProcess()
		{
			m_Form_Wating.Close();
			m_Mask.Close();
		}

		/// <summary>
		/// FormDialog over a mask on this dialog; Confirm returns Yes for its Apply button.
		/// </summary>
		private DialogResult ShowMessage(string message, FormMain.Message_Type messageType)
		{
			FormDialog dialog = new FormDialog(messageType, message);
			dialog.OpenLocation = new Point(Location.X + Width / 2 - dialog.Width / 2, Location.Y + Height / 2 - dialog.Height / 2);
			FormMask mask = new FormMask(dialog, this, Location, Size);
			mask.Show();
			DialogResult result = dialog.ShowDialog();
			mask.Close();
			return result;
		}

		private void ralvibex_Btn_Close_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Close();
		}
	}
}
