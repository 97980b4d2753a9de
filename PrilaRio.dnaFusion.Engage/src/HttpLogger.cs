/*
 * Writes HTTP text for one serial number to its own file, http_<serial>.log, under the common
 * documents folder, in the background. Callers enqueue strings, and a task started in the
 * constructor appends them until the token is cancelled. Inbound and outbound text share one queue
 * and are written exactly as given, with no separator or direction mark added.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Logs HTTP conversation as it happens.
    /// </summary>
    public class HttpLogger
    {
        public HttpLogger(string serialNo, CancellationToken ct)
        {
            _ct = ct;
            _serialNo = serialNo;
            _httpQueue = new ConcurrentQueue<string>();
            _logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "PrilaRio, Inc", "Engage", "Log Files", $"http_{_serialNo}.log");
            _shutDown = false;
            // IsShutDown turns true only after LogWriter returns, and that happens once the token
            // is cancelled.
            _logWriter = Task.Run(()=> 
            {
                LogWriter();
                _shutDown = true;
            });
        }

        public void QueueInboundMessage(string msg)
        {
            _httpQueue.Enqueue(msg);
        }
        public void QueueOutboundMessage(string msg)
        {
            _httpQueue.Enqueue(msg);
        }

        public bool IsShutDown
        {
            get { return _shutDown; }
        }







        private void LogWriter()
        {
            while (!_ct.IsCancellationRequested)
            {
                string logMessage;
                // The message is only peeked here. It is dequeued after a successful write, so a
                // failed write leaves it at the head to be retried on the next pass.
                if (_httpQueue.TryPeek(out logMessage))
                {
                    bool result = false;

                    // The file is opened and closed for every message, and each pass writes one
                    // message and then sleeps 100 ms. A burst of ten messages therefore takes
                    // about a second to drain.
                    Directory.CreateDirectory(Path.GetDirectoryName(_logFile));
                    using (StreamWriter logWriter = File.AppendText(_logFile))
                    {
                        try
                        {
                            logWriter.Write(logMessage);
                            result = true;
                        }
                        catch (Exception e)
                        {
                            Log.WriteException($"Error logging Http Data: {e.Message}", e);
                        }

                        logWriter.Close();
                    }

                    if (result)
                    {
                        string s;
                        _httpQueue.TryDequeue(out s);
                    }
                }

                Thread.Sleep(100);
            }
        }

        private CancellationToken _ct;
        private readonly string _logFile;
        private readonly string _serialNo;
        private readonly ConcurrentQueue<string> _httpQueue;
        private Task _logWriter;
        private bool _shutDown;
    }
}
