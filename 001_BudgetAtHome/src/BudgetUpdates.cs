/*
 * Fetches a remote list of available updates, picks the newest entry, and downloads a file while
 * reporting progress. GetUpdateVersionFile downloads the list over HTTP and turns each line of
 * five semicolon-separated fields into a BudgetUpdate, and GetLastVersion picks the entry with the
 * highest version. DownloadFile starts an asynchronous download, and its event handlers pass
 * progress and completion to FormNewVersion.Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;

using DevExpress.XtraEditors;

namespace BudgetAtHome {
	public class BudgetUpdate {
		public string VersionStr { get; set; }
		public DateTime ReleaseDate { get; set; }
		public string FileName { get; set; }
		public long Crc { get; set; }
		public string WhatsNewFileName { get; set; }

		public string UrlWhatsNewFileName {
			get => BudgetUpdates.cUpdatesUrlBase + "/" + WhatsNewFileName;
		}

		public string UrlFileName {
			get => BudgetUpdates.cUpdatesUrlBase + "/" + FileName;
		}
	}

	public class BudgetUpdateList : List<BudgetUpdate> {

		public BudgetUpdate GetLastVersion() {
			BudgetUpdate result = null;
			// An entry replaces the running maximum only when IsVersionGreater reports it above
			// the current maximum, so an empty list returns null.
			String actualMaxVersion = "000.000.000";

			foreach(BudgetUpdate item in this) {
				if (item.VersionStr.IsVersionGreater(actualMaxVersion)) {
					actualMaxVersion = item.VersionStr;
					result = item;
				}
			}

			return result;
		}
	}

	public class BudgetUpdates {

		public static readonly string cUpdateVersionFile = "https://downloads.example/update/version";
		public static readonly string cUpdatesUrlBase = "https://downloads.example/update";

		private byte[] GetFileViaHttp(string url) {
			using (WebClient client = new WebClient()) {
				return client.DownloadData(url);
			}
		}

		public BudgetUpdateList GetUpdateVersionFile() {
			List<string> contentSplitted = new List<string>();
			BudgetUpdateList result = new BudgetUpdateList();

			try {
				byte[] content = this.GetFileViaHttp(cUpdateVersionFile);

				// Lines are split only on "\r\n", and blank lines are dropped.
				contentSplitted = Encoding.UTF8.GetString(content).Split(new[] { "\r\n"}, StringSplitOptions.RemoveEmptyEntries).ToList();

				foreach(string line in contentSplitted) {
					string[] splitted = line.Split(';');
					// Field order is version;date;file;crc;what's-new file, and lines with any
					// other field count are skipped silently.
					if (splitted.Length == 5) {
						BudgetUpdate item = new BudgetUpdate() {
							VersionStr = splitted[0], 
							ReleaseDate = Convert.ToDateTime(splitted[1]), 
							FileName = splitted[2], 
							Crc = Convert.ToInt64(splitted[3]), 
							WhatsNewFileName = splitted[4]
						};

						result.Add(item);
					}
				}
			} catch {
				// A failed download or a bad date or number on any line discards every entry
				// parsed so far.
				return new BudgetUpdateList();
			}

			return result;
		}

		public bool DownloadFile(string pUrlFileName, string pSaveFileName) {
			bool result = false;

			try {
				using (WebClient client = new WebClient()) {
					client.DownloadProgressChanged += this.DownloadProgressCallback;
					client.DownloadFileCompleted += Client_DownloadFileCompleted;
					client.DownloadFileAsync(new Uri(pUrlFileName), pSaveFileName);
				}

				// True only means the download was started; Client_DownloadFileCompleted reports
				// how it ended.
				result = true;
			} catch (Exception ex) {
				result = false;
				XtraMessageBox.Show("Hiba a frissítés letöltése közben. A hiba eredeti szövege:\n" + ex.Message, "BudgetAtHome");
			}

			return result;
		}

		private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
			// Completed is not called when the download was cancelled or failed.
			if (e.Cancelled || e.Error != null) {
				XtraMessageBox.Show("Hiba a frissítés letöltése közben." + (e.Error != null ? " A hiba eredeti szövege:\n" + e.Error.Message : ""), "BudgetAtHome");
				return;
			}
			FormNewVersion.Current.Completed();
		}

		private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e) {
			FormNewVersion.Current.Progress(e.ProgressPercentage);
		}
	}
}
