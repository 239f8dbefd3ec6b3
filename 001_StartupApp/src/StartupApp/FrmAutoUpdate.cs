/*
 * Fetches an update manifest for one application, downloads the files it lists into the
 * application's folder, and then relaunches the application. On load, the form reads the first
 * command-line argument and fetches the manifest XML. It closes at once if that fetch fails or the
 * versions are equal. Otherwise it fills DownFileList and enables the button only when the server
 * version is newer. Clicking the button ends running processes named after each file and downloads
 * each one through a temp file. It restarts AppFile only when every file succeeded; names that
 * failed stay queued for another click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace StartupApp
{
	public class FrmAutoUpdate : Form
	{
		/// <summary>
		/// Base address taken from args[3]; manifest and file names are appended to it with no
		/// separator added.
		/// </summary>
		public static string ServerUrl;

		/// <summary>
		/// Sent as the User-Agent header on every file download.
		/// </summary>
		private static string IE7;

		public string AppFile;

		public string AppName;

		public string AppPath;

		public string apptype;

		public string[] Args;

		private Button Btn_Update;

		private IContainer components;

		/// <summary>
		/// Names relative to AppPath that are still to be fetched; after each download pass it
		/// holds only the names that failed.
		/// </summary>
		public List<string> DownFileList;

		private GroupBox Grp_Version;

		private Label Lbl_Down;

		private Label Lbl_Version1;

		private Label Lbl_Version2;

		private ProgressBar Pro_Bar;

		public string Version1;

		public string Version2;

		public XmlDocument XmlConfigurationStatus;

		static FrmAutoUpdate()
		{
			FrmAutoUpdate.ServerUrl = "";
			FrmAutoUpdate.IE7 = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1; InfoPath.2; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022; .NET4.0C; .NET4.0E)";
		}

		public FrmAutoUpdate(string[] pArgs)
		{
			this.AppFile = "";
			this.AppName = "";
			this.AppPath = "";
			this.apptype = "";
			this.DownFileList = new List<string>();
			this.Version1 = "1.0.0.0";
			this.Version2 = "";
			this.InitializeComponent();
			this.Args = pArgs;
		}

		/// <summary>
		/// On failure, lists the remaining names one per line and re-enables the button, so the
		/// next click retries only those files.
		/// </summary>
		private void Btn_Update_Click(object sender, EventArgs e)
		{
			try
			{
				this.Btn_Update.Enabled = false;
				this.Lbl_Down.Visible = this.Pro_Bar.Visible = true;
				if (this.DownAppFileMain())
				{
					Process.Start(this.AppFile);
					base.Close();
				}
				else
				{
					string fileList = "";
					foreach (string fileName in this.DownFileList)
					{
						fileList = fileList + "\r\n" + fileName;
					}
					MessageBox.Show(string.Format("没有成功下载的文件：{0}", fileList), this.Text);
					this.Lbl_Down.Visible = this.Pro_Bar.Visible = false;
					this.Btn_Update.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Each child needs FileName and Replace attributes, and Replace is parsed with
		/// Convert.ToBoolean. A file is queued when Replace is true or the local copy is missing,
		/// so Replace="false" on an existing file skips it.
		/// </summary>
		private void CheckDownFile(XmlNode pNode)
		{
			this.DownFileList.Clear();
			foreach (XmlNode n in pNode.ChildNodes)
			{
				string fileName = n.Attributes["FileName"].Value;
				bool replace = Convert.ToBoolean(n.Attributes["Replace"].Value);
				string localFileName = this.AppPath + "\\" + fileName;
				if (replace || !File.Exists(localFileName))
				{
					this.DownFileList.Add(fileName);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Checks the path before any network call. It streams to a temp file named after the last
		/// path segment, then copies over the target and creates subfolders if needed. Any
		/// exception closes both streams, deletes the temp file and returns false.
		/// </summary>
		private bool DownAppFile(string pFileName)
		{
			bool result = false;
			Stream responseStream = null;
			Stream fileStream = null;
			string appFile = "";
			string appTempFile = "";
			try
			{
				this.Lbl_Down.Visible = (this.Pro_Bar.Visible = true);
				this.Lbl_Down.Text = string.Format("下载文件：{0}", pFileName);
				appFile = this.AppPath + "\\" + pFileName;
				if (!this.IsInAppPath(appFile))
				{
					throw new IOException(string.Format("文件路径不在程序目录内：{0}", pFileName));
				}
				appTempFile = Path.GetTempPath() + Path.GetFileName(pFileName);
				if (File.Exists(appTempFile))
				{
					File.Delete(appTempFile);
				}
				// The tick count makes every request URL unique, so a cached copy is not returned.
				WebRequest webRequest = WebRequest.Create(FrmAutoUpdate.ServerUrl + pFileName + "?" + DateTime.Now.Ticks.ToString());
				((HttpWebRequest)webRequest).UserAgent = FrmAutoUpdate.IE7;
				HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
				int fileSize = (int)webResponse.ContentLength;
				this.Pro_Bar.Maximum = fileSize;
				responseStream = webResponse.GetResponseStream();
				fileStream = new FileStream(appTempFile, FileMode.Create);
				int readSize = 0;
				byte[] buffer = new byte[2048];
				for (int i = responseStream.Read(buffer, 0, buffer.Length); i > 0; i = responseStream.Read(buffer, 0, buffer.Length))
				{
					readSize += i;
					fileStream.Write(buffer, 0, i);
					this.Pro_Bar.Value = readSize;
					// Keeps the form repainting and the progress bar moving during the blocking
					// read loop.
					Application.DoEvents();
				}
				fileStream.Close();
				responseStream.Close();
				string appPath = Path.GetDirectoryName(appFile);
				if (!Directory.Exists(appPath))
				{
					Directory.CreateDirectory(appPath);
				}
				File.Copy(appTempFile, appFile, true);
				File.Delete(appTempFile);
				result = true;
			}
			catch
			{
				if (fileStream != null)
				{
					fileStream.Close();
				}
				if (responseStream != null)
				{
					responseStream.Close();
				}
				try
				{
					if (File.Exists(appTempFile))
					{
						File.Delete(appTempFile);
					}
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// GetFullPath resolves ".." segments, and the trailing separator stops "C:\App" from
		/// matching "C:\AppX\f". Example: AppPath "C:\App" with "..\f.dll" gives "C:\f.dll", which
		/// returns false.
		/// </summary>
		private bool IsInAppPath(string pPath)
		{
			string basePath = Path.GetFullPath(this.AppPath + "\\");
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				basePath += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(pPath);
			return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Ends matching processes before each download so the target file is not held open.
		/// </summary>
		private bool DownAppFileMain()
		{
			List<string> errorFileList = new List<string>();
			for (int i = 0; i < this.DownFileList.Count; i++)
			{
				string fileName = this.DownFileList[i];
				this.KillAppFile(fileName);
				if (!this.DownAppFile(fileName))
				{
					errorFileList.Add(fileName);
				}
			}
			this.DownFileList = errorFileList;
			return this.DownFileList.Count == 0;
		}

		/// <summary>
		/// CommFunc.GetResponse fills data by ref; any exception, including malformed XML, yields
		/// false.
		/// </summary>
		private bool DownUpdateList(string pUrl, ref XmlDocument pXmlDoc)
		{
			bool result = false;
			try
			{
				string referer = pUrl;
				string data = "";
				CommFunc.GetResponse(ref data, pUrl, "GET", string.Empty, referer);
				pXmlDoc = new XmlDocument();
				pXmlDoc.LoadXml(data);
				result = true;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Expects five '|'-separated fields: executable path, app name, current version, server
		/// base, manifest name. With no arguments nothing loads and the button stays disabled.
		/// </summary>
		private void FrmAutoUpdate_Load(object sender, EventArgs e)
		{
			base.Opacity = 1.0;
			if (this.Args.Length != 0)
			{
				string[] args = this.Args[0].Split(new char[]
				{
					'|'
				});
				this.AppFile = args[0];
				this.AppPath = Path.GetDirectoryName(this.AppFile);
				this.AppName = args[1];
				this.Version1 = args[2];
				FrmAutoUpdate.ServerUrl = args[3];
				string upgradeFile = args[4];
				this.Lbl_Version1.Text = this.Lbl_Version1.Text + this.Version1;
				string updateListUrl = FrmAutoUpdate.ServerUrl + upgradeFile;
				XmlDocument xmlDoc = null;
				if (!this.DownUpdateList(updateListUrl, ref xmlDoc))
				{
					base.Close();
				}
				else
				{
					// Manifest shape: an AutoUpdater root holding an element named after AppName,
					// with a Version attribute and an UpdateFileList child.
					XmlNode appNode = xmlDoc.SelectSingleNode("AutoUpdater").SelectSingleNode(this.AppName);
					this.Version2 = appNode.Attributes["Version"].Value;
					if (this.Version2 == this.Version1)
					{
						base.Close();
					}
					else
					{
						this.CheckDownFile(appNode.SelectSingleNode("UpdateFileList"));
						this.Lbl_Version2.Text = this.Lbl_Version2.Text + this.Version2;
						// An older server version still shows the form, but with the button
						// disabled.
						this.Btn_Update.Enabled = (FrmAutoUpdate.CompareVersion(this.Version2, this.Version1) > 0);
						base.Opacity = 1.0;
					}
				}
			}
		}

		private static int CompareVersion(string pVersionA, string pVersionB)
		{
			try
			{
				return new Version(pVersionA).CompareTo(new Version(pVersionB));
			}
			catch
			{
				return string.Compare(pVersionA, pVersionB);
			}
		}

		/// <summary>
		/// Names in the list get "UpdateList"+apptype+".xml" as is, and other names get that string
		/// prefixed. With apptype "", "WSTD" gives "UpdateList.xml" and "Foo" gives
		/// "FooUpdateList.xml".
		/// </summary>
		public string GetWebUpdateListFile(string pAppName)
		{
			string result = "UpdateList" + this.apptype + ".xml";
			List<string> tList = new List<string>();
			tList.AddRange(new string[]
			{
				"FNHJ",
				"Manage",
				"TUHAO",
				"WSTD",
				"BFCTGJ",
				"CSJZ",
				"ZZYGJ",
				"TTZGJ"
			});
			if (!tList.Contains(pAppName))
			{
				result = pAppName + result;
			}
			return result;
		}

		/// <summary>
		/// The form starts at opacity zero with the button disabled; the Load handler sets both.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAutoUpdate));
			this.Lbl_Version1 = new Label();
			this.Lbl_Version2 = new Label();
			this.Grp_Version = new GroupBox();
			this.Lbl_Down = new Label();
			this.Pro_Bar = new ProgressBar();
			this.Btn_Update = new Button();
			this.Grp_Version.SuspendLayout();
			base.SuspendLayout();
			this.Lbl_Version1.AutoSize = true;
			this.Lbl_Version1.Location = new Point(9, 21);
			this.Lbl_Version1.Name = "Lbl_Version1";
			this.Lbl_Version1.Size = new Size(68, 17);
			this.Lbl_Version1.TabIndex = 1;
			this.Lbl_Version1.Text = "当前版本：";
			this.Lbl_Version2.AutoSize = true;
			this.Lbl_Version2.Location = new Point(9, 51);
			this.Lbl_Version2.Name = "Lbl_Version2";
			this.Lbl_Version2.Size = new Size(68, 17);
			this.Lbl_Version2.TabIndex = 2;
			this.Lbl_Version2.Text = "最新版本：";
			this.Grp_Version.Controls.Add(this.Lbl_Down);
			this.Grp_Version.Controls.Add(this.Pro_Bar);
			this.Grp_Version.Controls.Add(this.Lbl_Version1);
			this.Grp_Version.Controls.Add(this.Lbl_Version2);
			this.Grp_Version.Location = new Point(3, 3);
			this.Grp_Version.Name = "Grp_Version";
			this.Grp_Version.Size = new Size(388, 140);
			this.Grp_Version.TabIndex = 3;
			this.Grp_Version.TabStop = false;
			this.Lbl_Down.AutoSize = true;
			this.Lbl_Down.Location = new Point(9, 81);
			this.Lbl_Down.Name = "Lbl_Down";
			this.Lbl_Down.Size = new Size(68, 17);
			this.Lbl_Down.TabIndex = 4;
			this.Lbl_Down.Text = "下载文件：";
			this.Lbl_Down.Visible = false;
			this.Pro_Bar.Location = new Point(11, 108);
			this.Pro_Bar.Name = "Pro_Bar";
			this.Pro_Bar.Size = new Size(368, 20);
			this.Pro_Bar.TabIndex = 3;
			this.Pro_Bar.Visible = false;
			this.Btn_Update.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
			this.Btn_Update.Enabled = false;
			this.Btn_Update.Location = new Point(302, 149);
			this.Btn_Update.Name = "Btn_Update";
			this.Btn_Update.Size = new Size(80, 25);
			this.Btn_Update.TabIndex = 4;
			this.Btn_Update.Text = "开始升级";
			this.Btn_Update.UseVisualStyleBackColor = true;
			this.Btn_Update.Click += new EventHandler(this.Btn_Update_Click);
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(394, 181);
			base.Controls.Add(this.Btn_Update);
			base.Controls.Add(this.Grp_Version);
			this.Font = new Font("微软雅黑", 9f);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "FrmAutoUpdate";
			base.Opacity = 0.0;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "软件更新";
			base.Load += new EventHandler(this.FrmAutoUpdate_Load);
			this.Grp_Version.ResumeLayout(false);
			this.Grp_Version.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Matches on the file name without extension or folder, so "bin\x.exe" ends every process
		/// named x. A failed Kill throws up to the click handler's catch.
		/// </summary>
		private void KillAppFile(string pFileName)
		{
			string fileNameOnly = Path.GetFileNameWithoutExtension(pFileName);
			Process[] pList = Process.GetProcessesByName(fileNameOnly);
			for (int i = 0; i < pList.Length; i++)
			{
				Process p = pList[i];
				p.Kill();
			}
		}
	}
}
