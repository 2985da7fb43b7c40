/*
 * Turns per-file byte progress from a multi-file download into one overall percentage and a
 * transfer rate, and pushes both to a display delegate. Initalize counts the files still missing
 * on disk, and StartDownloadingFile moves to a new file and resets the per-file counters.
 * SetProgress, called repeatedly, reports at most once per reporting interval, timed by the shared
 * stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using FieldView.Sync;
using FieldViewSync.Io;
using BRANELOR.Sync.Client;
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    /// <summary>
    /// Allows FieldView to display a smoothed total percentage when using BRANELOR files sync.
    /// </summary>
    public class DownloadProgressAccumulator : IDownloadProgressAccumulator
    {
        private Dictionary<string, bool> _fileCompletions;
        private string _currentFile;
        private Stopwatch _stopwatch;
        private ProgressPercentDelegate _progressDisplayDelegate;
        private long _position;
        private long _fileSize;
        private long _bps;
        private int _remainingFiles;
        private int _totalFiles;

        /// <summary>
        /// Each record is split on '|' and its third field is the path, so every record needs at
        /// least three fields. Files already on disk are left out of the total, and two records
        /// translating to the same missing path make Dictionary.Add throw.
        /// </summary>
        public void Initalize(ProgressPercentDelegate progressDisplayDelegate, List<string> downloadRecords)
        {
            _progressDisplayDelegate = progressDisplayDelegate;
            _stopwatch = new Stopwatch();
            _fileCompletions = new Dictionary<string, bool>();
            var platform = DiContainer.Resolve<IPlatform>();    
            foreach (var downloadFile in downloadRecords)
            {
                string[] s = downloadFile.Split('|');
                string fileName = platform.TranslateWMPath(s[2]);
                if (!File.Exists(fileName))
                {
                    _fileCompletions.Add(fileName, false);
                }
            }

            _totalFiles = _fileCompletions.Count;
            _remainingFiles = _totalFiles;
        }

        private int reportingIntervalMs = 250;

        public string FormatProgress()
        {
            // The current file was already subtracted from _remainingFiles, hence the extra -1.
            // With 4 files, halfway through the first: (4-3-1)*100/4 = 0, plus 50/4 = 12.5, gives
            // 12.5%.
            var filePercent = ((_totalFiles - _remainingFiles - 1) * 100.0) / _totalFiles;
            var currentPercent = (_position * 100.0) / (_fileSize * _totalFiles);
            double percent = Math.Min(100, filePercent + currentPercent);
            return string.Format(CultureInfo.CurrentCulture, "Downloading: {0:0.00}% ({1:0.###}Mbps)", percent, _bps / 1000000.0);
        }

        public void StartDownloadingFile(string localFilePath)
        {
            if (_currentFile != localFilePath)
            {
                _remainingFiles--;
                _currentFile = localFilePath;
            }

            // A size of 1 rather than 0 keeps FormatProgress and the per-file percentage from
            // dividing by zero until SetProgress supplies the real size.
            _fileSize = 1;
            _position = 0;
            // Reset leaves the stopwatch stopped, so the next SetProgress only restarts it, and
            // the first report waits a full interval.
            _stopwatch.Reset();
        }

        public void SetProgress(string fileName, long position, long fileSize)
        {
            _fileSize = fileSize;

            // After the reporting interval has elapsed, recalculate progress
            if (_stopwatch.ElapsedMilliseconds >= reportingIntervalMs)
            {
                CalculateBps(position);
                _progressDisplayDelegate(FormatProgress(), -2, (int)(position * 100 / _fileSize));
                _stopwatch.Restart();
            }

            // If the watch stops running, start it running again
            if (_stopwatch.IsRunning == false)
            {
                _stopwatch.Restart();
            }
        }

        // Calculate bits per second
        private void CalculateBps(long position)
        {
            if (_stopwatch.ElapsedMilliseconds > 0)
            {
                // Bytes since the last report, times 8 bits, times 1000, over elapsed
                // milliseconds: 500,000 bytes in 250 ms gives 16,000,000 bps, shown as 16Mbps.
                _bps = ((position - _position) * 8 * 1000) / (_stopwatch.ElapsedMilliseconds);
            }
            else
            {
                _bps = 0;
            }

            _position = position;
        }

        public void SetReportingInverval(int ms)
        {
            this.reportingIntervalMs = ms;
        }
    }
}
