/*
 * Downloads an update archive with one shared WebClient and then either installs it or leaves it
 * for a manual install. The automatic path saves to update.zip in a per-user local application
 * data folder; on completion it extracts the archive, starts setup.exe elevated and exits. The
 * manual path saves where the user chooses and clears autoInstall; on completion it opens that
 * folder in Explorer and exits. Progress events from the same client drive the bar and label.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace RehabilitationTms
{
	public partial class FrmUpdate : Form
	{
		private string currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		private string downloadPath = "";
		private string downloadUrl = "";
		/// <summary>
		/// Decides what the completion handler does; only the manual download button sets it to
		/// false.
		/// </summary>
		private bool autoInstall = true;
		private string saveFilePath = "";
		private WebClient webClient = new WebClient();

		public FrmUpdate(string downloadUrl)
		{
			InitializeComponent();
			webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
			webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
			downloadPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Telmelin", "RehabilitationTms", "Update");
			if (!Directory.Exists(downloadPath))
			{
				Directory.CreateDirectory(downloadPath);
			}
			this.downloadUrl = downloadUrl;
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			label1.Text = "正在更新软件，请不要关闭!";
			btnUpdate.Enabled = false;
			// Repaints now so the new warning text and the disabled button show.
			base.Refresh();
			DownloadUpdate();
		}

		private void btnDownLoad_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "ZIP files (*.zip)|*.zip";
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.FileName = "数字化康复系统业务端安装包.zip";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				saveFilePath = saveFileDialog.FileName;
				try
				{
					webClient.DownloadFileAsync(new Uri(downloadUrl), saveFilePath);
					// Set only after the download starts without throwing, so a failed start
					// leaves the automatic install path in place.
					autoInstall = false;
				}
				catch (Exception)
				{
					MessageBox.Show("无法下载更新包.", "更新错误");
				}
			}
		}

		private void DownloadUpdate()
		{
			// DownloadFileAsync returns at once, so this catch only sees failures raised while
			// starting, such as a bad URL; download errors arrive later in e.Error.
			try
			{
				string fileName = Path.Combine(downloadPath, "update.zip");
				webClient.DownloadFileAsync(new Uri(downloadUrl), fileName);
			}
			catch (Exception)
			{
				MessageBox.Show("无法下载更新包.", "更新错误");
			}
		}

		private void InstallUpdate()
		{
			try
			{
				string sourceArchiveFileName = Path.Combine(downloadPath, "update.zip");
				string updateDirectory = Path.Combine(downloadPath, "update");
				// An earlier extraction is removed first because ExtractToDirectory fails on files
				// that already exist.
				if (Directory.Exists(updateDirectory))
				{
					Directory.Delete(updateDirectory, recursive: true);
				}
				Directory.CreateDirectory(updateDirectory);
				ZipFile.ExtractToDirectory(sourceArchiveFileName, updateDirectory);
				try
				{
					string setupPath = Path.Combine(updateDirectory, "setup.exe");
					if (!File.Exists(setupPath))
					{
						MessageBox.Show("更新包中未找到 setup.exe", "更新错误");
						return;
					}
					// The runas verb, which needs UseShellExecute, asks Windows to run setup
					// elevated.
					Process.Start(new ProcessStartInfo
					{
						FileName = setupPath,
						WorkingDirectory = updateDirectory,
						UseShellExecute = true,
						Verb = "runas"
					});
				}
				catch (Exception ex)
				{
					MessageBox.Show("无法启动 setup.exe: " + ex.Message, "启动错误");
					// Returning here keeps the application running when setup could not be
					// started.
					return;
				}
				Application.Exit();
			}
			catch (Exception ex)
			{
				MessageBox.Show("无法安装更新包." + ex.Message, "更新错误");
			}
		}

		private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				lblProgress.Text = "下载失败";
				MessageBox.Show("无法下载更新包.", "更新错误");
			} 
			else
			{
				lblProgress.Text = "下载完成";
				if (autoInstall)
				{
					InstallUpdate();
					return;
				}
				string path = Path.GetDirectoryName(saveFilePath);
				Process.Start("explorer.exe", path);
				Application.Exit();
			}
		}

		private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// ProgressPercentage runs from 0 to 100, matching the bar's default range.
			progressBar.Value = e.ProgressPercentage;
			lblProgress.Text = $"下载进度: {e.ProgressPercentage}%";
		}
	}
}
