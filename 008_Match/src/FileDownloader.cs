/*
 * Downloads a url to a file on a BackgroundWorker, optionally resuming from the bytes already in
 * the file by sending a Range request. The constructor starts the work at once. Percentages flow
 * through ProgressChanged into Progress and Status, and DownloadComplete sets the final Status and
 * calls the callback with the cancel flag and any error. A run whose written length differs from
 * the size the server reported reaches the callback with a connection-closed error.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using Lime;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;

namespace Match
{
    public class FileDownloader
    {
        private BackgroundWorker bw;
        string url;
        string path;
        bool resumeIfExists;
        /// <summary>
        /// Count of downloaders created and not yet completed, shared across all instances.
        /// </summary>
        private static int numDownloads;

        public enum DownloadStatus
        {
            Preparing,
            Downloading,
            Finished,
            Cancelled,
            Failed
        }

        public DownloadStatus Status { get; internal set; }

        public bool Cancelling
        {
            // True from Cancel until the worker stops; Status changes to Cancelled only when the
            // worker completes.
            get { return bw != null && bw.CancellationPending; }
        }

        public bool Downloading
        {
            // Preparing counts as downloading, so this is true from construction until completion.
            get { return Status == DownloadStatus.Preparing || Status == DownloadStatus.Downloading; }
        }

        public delegate void DownloadCallback(bool canceled, System.Exception error);
        DownloadCallback finishCallback;

        public int Progress { get; internal set; }
        /// <summary>
        /// Both sizes start at -1 and stay equal if the worker stops before reading the response,
        /// so no size error is added in that case.
        /// </summary>
        long remoteFileSize = -1;
        long localFileSize = -1;

        public FileDownloader(string url, string path, bool resumeIfExists, DownloadCallback finishCallback = null)
        {
            this.url = url;
            this.path = path;
            this.resumeIfExists = resumeIfExists;
            this.finishCallback = finishCallback;

            // Status is set before the worker starts, so Downloading is already true when the
            // constructor returns.
            Status = DownloadStatus.Preparing;

            ++numDownloads;
            UpdateApplicationIdleStatus();

            bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(DownloadFile);
            bw.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadComplete);

            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;

            bw.RunWorkerAsync();
        }

        public void Cancel()
        {
            // Only requests cancellation; the worker checks the flag after the response headers,
            // after opening the stream and after each buffer it writes.
            bw.CancelAsync();
        }


        private void DownloadFile(object sender, DoWorkEventArgs e)
        {
            const int BufferSize = 1024 * 16;

            long startOffset = 0;
            // When resuming, the existing file length becomes the Range start; for example, a
            // 500-byte partial file requests bytes from offset 500 onward.
            if (resumeIfExists && File.Exists(path)) 
            {
                var existedFileStats = new FileInfo(path);
                startOffset = existedFileStats.Length;
            }

            var bw = sender as BackgroundWorker;

            HttpResponseMessage response = null;
            using (var httpClient = new HttpClient()) 
            {
                httpClient.DefaultRequestHeaders.Range = new RangeHeaderValue(startOffset, null);
                httpClient.Timeout = TimeSpan.FromSeconds(10);
                var r = httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
                r.Wait();
                response = r.Result;
                // Non-success status codes throw here and reach DownloadComplete as e.Error.
                response.EnsureSuccessStatusCode();
            }

            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.PartialContent)
            {
                // A 200 reply to a ranged request carries the whole file, so resuming is false and
                // the file is recreated from the start.
                bool resuming = response.StatusCode == HttpStatusCode.PartialContent && startOffset > 0;
                // ContentLength covers only the bytes sent, so when resuming the offset is added;
                // for example, 1500 sent after 500 already held gives 2000.
                remoteFileSize = response.Content.Headers.ContentLength.Value;
                if (resuming)
                {
                    remoteFileSize += startOffset;
                }

                Lime.Debug.Write("FileDownloader: Downloading file. Size = " + remoteFileSize);

                long progress = resuming ? startOffset : 0;

                var readStreamTask = response.Content.ReadAsStreamAsync();
                readStreamTask.Wait();
                Stream receiveStream = readStreamTask.Result;

                if(bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Reports the starting percentage first; for example, 500 of 2000 gives 25, so a
                // resumed download does not start at 0.
                int currentPercentage = (int)(progress * 100 / remoteFileSize);
                bw.ReportProgress(currentPercentage);


                byte[] buffer = new byte[BufferSize];

                // write bytes to output stream
                using (FileStream fileStream = new FileStream(path, resuming ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    // Becomes true only at end of stream; leaving the loop through cancellation
                    // keeps it false and marks the run cancelled.
                    bool completed = false;
                    do
                    {
                        int bytesRead;
                        try
                        {
                            bytesRead = receiveStream.Read(buffer, 0, buffer.Length);
                        }
                        catch (System.IO.IOException)
                        {
                            // Read failures are rethrown as a connection-closed WebException.
                            throw new WebException("[1281]Connection closed".Localize(), WebExceptionStatus.ConnectionClosed);
                        }

                        if (bytesRead == 0)
                        {
                            completed = true;
                            break;
                        }

                        fileStream.Write(buffer, 0, bytesRead);
                        progress += bytesRead;
                        int percentage = (int)(progress * 100 / remoteFileSize);
                        // Reports only when the whole percentage changes, not after every buffer.
                        if (percentage != currentPercentage)
                        {
                            currentPercentage = percentage;
                            bw.ReportProgress(percentage);
                        }
                    } while (!bw.CancellationPending);

                    if (!completed)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Includes any resumed bytes, so it is compared with the full remoteFileSize.
                    localFileSize = fileStream.Length;
                }
            }
            else
            {
                // Reached for success codes other than 200 and 206.
                throw new Lime.Exception("Unsupported server response: " + response.StatusCode);
            }
        }

        void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The first report, sent right after the stream opens, moves Preparing to Downloading.
            if (Status == DownloadStatus.Preparing)
                Status = DownloadStatus.Downloading;
            Progress = e.ProgressPercentage;
        }

        private void DownloadComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            var error = e.Error;
            // A size mismatch with no exception becomes a connection-closed error for the
            // callback; Status is chosen from e.Cancelled and e.Error only.
            if (remoteFileSize != localFileSize && error == null)
            {
                error = new System.Net.WebException("[1281]Connection closed".Localize(), WebExceptionStatus.ConnectionClosed);
            }
            if (e.Cancelled)
            {
                Status = DownloadStatus.Cancelled;
            }
            else if (e.Error != null)
            {
                Status = DownloadStatus.Failed;
            }
            else
            {
                Status = DownloadStatus.Finished;
            }

            if (finishCallback != null)
            {
                finishCallback(e.Cancelled, error);
            }

            // Decremented on every completion, whether finished, failed or cancelled.
            --numDownloads;
            UpdateApplicationIdleStatus();
        }

        static void UpdateApplicationIdleStatus()
        {
        }

    }
}
