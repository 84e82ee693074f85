/*
 * Turns report records into delimited text lines and appends them to one file, writing a header
 * line first when the file does not yet exist. Records come in through EnqueueEntry. Either a
 * dedicated queue thread drains them (ProcessQueue, singly or in batches via WriteBatch), or each
 * record is written on a thread-pool task. Both routes end in WriteEntry, which builds the line in
 * the layout chosen by formatName, drops repeats when deduplication is on, and then appends the
 * line at once or adds it to an in-memory buffer. With the flush timer on, a one-second Windows
 * Forms timer starts a BackgroundWorker that swaps out the buffer and writes it. OnWorkerCompleted
 * then updates the written and per-minute counts. Failures are collected in errorLog with the step
 * reached, and Stop ends the queue thread and the timer.
 */
using TelbeVex;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

internal sealed class TradeLogWriter
{
	private readonly string filePath = string.Empty;

	/// <summary>
	/// Replaced after every record handled on the queue or task path by the record's TimeStamp1
	/// values joined with a table string; the constructor resets it when the start date is not
	/// today.
	/// </summary>
	private string lastOutput = string.Empty;

	/// <summary>
	/// Set to the current time each time lastOutput is replaced, so the two describe the same last
	/// record.
	/// </summary>
	private DateTime startDate;

	private readonly string formatName;

	private readonly bool backupOnStart;

	private readonly bool deduplicated;

	private readonly bool queued;

	/// <summary>
	/// Keys of records already written, used only when deduplication is on; the task path in
	/// EnqueueEntry also locks on this set so only one WriteEntry runs at a time there.
	/// </summary>
	internal HashSet<string> SentKeys;

	private Thread queueThread;

	/// <summary>
	/// Loop condition of ProcessQueue; Stop clears it and then signals the event so a waiting
	/// thread wakes and sees the change.
	/// </summary>
	private bool running;

	/// <summary>
	/// Created only when the queue is enabled; it stays null otherwise, which GetPendingCount and
	/// IsQueueEmpty allow for.
	/// </summary>
	private ConcurrentQueue<ReportRecord> queue;

	/// <summary>
	/// Manual-reset event that EnqueueEntry and Stop set; ProcessQueue waits on it only while the
	/// queue is empty.
	/// </summary>
	private ManualResetEvent queueSignal;

	/// <summary>
	/// Starts from the constructor argument and rises by one per record taken off the queue,
	/// including records not written because Ask is 0 or less or because they are repeats; the task
	/// path does not raise it.
	/// </summary>
	private long writtenCount;

	private readonly string separator;

	private readonly bool includeWeight;

	private readonly bool includeLimit;

	private bool flushTimerEnabled;

	private int flushSeconds;

	private int flushCount;

	/// <summary>
	/// Set only by the first flush that writes at least one line, while itemsWritten is still 0.
	/// </summary>
	private DateTime lastCheck;

	/// <summary>
	/// Lines waiting for the worker when the flush timer is on; a flush replaces the list under
	/// bufferLock rather than clearing it.
	/// </summary>
	private List<string> buffer;

	private object bufferLock;

	private BackgroundWorker worker;

	private System.Windows.Forms.Timer flushTimer;

	/// <summary>
	/// Advances only when a flush writes at least one line, so ShouldFlush's time test measures
	/// time since the last flush that actually wrote something.
	/// </summary>
	private DateTime lastFlushTime;

	/// <summary>
	/// Advances only on the direct-write path in WriteEntry, the counterpart of lastFlushTime when
	/// the timer is off.
	/// </summary>
	private DateTime lastWrittenTime;

	private DateTime minuteWindowStart;

	/// <summary>
	/// Recomputed by OnTimerTick once a minute window closes with items counted; see the worked
	/// values there.
	/// </summary>
	private int perMinuteRate;

	/// <summary>
	/// Items flushed in the current minute window; OnWorkerCompleted adds to it and OnTimerTick
	/// resets it.
	/// </summary>
	private int minuteCount;

	private int batchesWritten;

	private int itemsWritten;

	/// <summary>
	/// Shared by every thread that logs; LogError locks on the list itself.
	/// </summary>
	private List<string> errorLog;

	/// <summary>
	/// Stays empty unless formatName matches the one layout that defines a header, so the other
	/// layouts never write one.
	/// </summary>
	private string header = string.Empty;

	private bool batchMode;

	private int batchThreshold;

	private int batchSize;

	/// <summary>
	/// Running number placed in each line of the header layout; it starts at 1 per instance,
	/// whatever the file already holds.
	/// </summary>
	private long lineNumber;

	internal TradeLogWriter(string filePath, string lastOutput, DateTime startDate, string formatName, bool backupOnStart, bool deduplicate, bool useQueue, bool copyExistingFile, bool flushTimerEnabled, int flushCount, int flushSeconds, long writtenCount, bool batchMode, int batchSize, int batchThreshold, RecordKind kind, string separator, bool includeWeight, bool includeLimit)
	{
		// The buffer and its lock are created before anything else so that the timer and worker
		// wired up below always find them.
		bufferLock = new object();
		buffer = new List<string>();
		SetLastFlushTime(DateTime.Now);
		SetMinuteWindowStart(DateTime.Now);
		// An empty or null separator falls back to a default string; every header and line below
		// uses this value.
		this.separator = ((!string.IsNullOrEmpty(separator)) ? separator : StringTable.Get(-1547566906));
		this.includeWeight = includeWeight;
		this.includeLimit = includeLimit;
		worker = new BackgroundWorker();
		worker.DoWork += OnWorkerDoWork;
		worker.RunWorkerCompleted += OnWorkerCompleted;
		worker.WorkerSupportsCancellation = true;
		flushTimer = new System.Windows.Forms.Timer();
		flushTimer.Interval = 1000;
		flushTimer.Tick += OnTimerTick;
		SetBatchesWritten(0);
		SetItemsWritten(0);
		SetErrorLog(new List<string>());
		this.filePath = filePath;
		this.lastOutput = lastOutput;
		this.startDate = startDate;
		// A start date from an earlier day discards the given lastOutput and uses a default string
		// instead.
		if (this.startDate.Date != DateTime.Now.Date)
		{
			this.lastOutput = StringTable.Get(-1547562137);
		}
		this.formatName = formatName;
		// An empty format name falls back to a default name, which the comparisons here and in
		// WriteEntry then test.
		if (string.IsNullOrEmpty(GetFormatName()))
		{
			this.formatName = StringTable.Get(-1547562963);
		}
		// The header is built only for this format. The FO and CD cases produce the same column
		// list, ending in an optional weight and an optional limit column. Any other kind uses a
		// different middle set of columns and adds only the optional weight column.
		if (GetFormatName() == StringTable.Get(-1547567037))
		{
			switch (kind)
			{
			case RecordKind.FO:
				header = StringTable.Get(-1547567029) + this.separator + StringTable.Get(-1547566977) + this.separator + StringTable.Get(-1547567007) + this.separator + StringTable.Get(-1547566699) + this.separator + StringTable.Get(-1547566695) + this.separator + StringTable.Get(-1547566717) + this.separator + StringTable.Get(-1547566672) + this.separator + StringTable.Get(-1547566683) + this.separator + StringTable.Get(-1547566679) + this.separator + StringTable.Get(-1547566627) + this.separator + StringTable.Get(-1547566655) + this.separator + StringTable.Get(-1547566603) + this.separator + StringTable.Get(-1547566599) + this.separator + StringTable.Get(-1547566616) + this.separator + StringTable.Get(-1547566829) + this.separator + StringTable.Get(-1547566847) + this.separator + StringTable.Get(-1547566794) + this.separator + StringTable.Get(-1547566792) + this.separator + StringTable.Get(-1547566804) + this.separator + StringTable.Get(-1547566765) + this.separator + StringTable.Get(-1547566783) + this.separator + StringTable.Get(-1547566730) + this.separator + StringTable.Get(-1547566725) + this.separator + StringTable.Get(-1547566738) + this.separator + StringTable.Get(-1547563376) + this.separator + StringTable.Get(-1547563366) + this.separator + StringTable.Get(-1547563379) + this.separator + StringTable.Get(-1547563343) + this.separator + StringTable.Get(-1547563354) + this.separator + StringTable.Get(-1547563308) + this.separator + StringTable.Get(-1547563304) + this.separator + StringTable.Get(-1547563316) + this.separator + StringTable.Get(-1547563280) + this.separator + StringTable.Get(-1547563292) + this.separator + StringTable.Get(-1547563288) + this.separator + StringTable.Get(-1547563492) + this.separator + StringTable.Get(-1547563520) + ((!this.includeWeight) ? string.Empty : (this.separator + StringTable.Get(-1547563468))) + ((!this.includeLimit) ? string.Empty : (this.separator + StringTable.Get(-1547563463)));
				break;
			case RecordKind.CD:
				header = StringTable.Get(-1547567029) + this.separator + StringTable.Get(-1547566977) + this.separator + StringTable.Get(-1547567007) + this.separator + StringTable.Get(-1547566699) + this.separator + StringTable.Get(-1547566695) + this.separator + StringTable.Get(-1547566717) + this.separator + StringTable.Get(-1547566672) + this.separator + StringTable.Get(-1547566683) + this.separator + StringTable.Get(-1547566679) + this.separator + StringTable.Get(-1547566627) + this.separator + StringTable.Get(-1547566655) + this.separator + StringTable.Get(-1547566603) + this.separator + StringTable.Get(-1547566599) + this.separator + StringTable.Get(-1547566616) + this.separator + StringTable.Get(-1547566829) + this.separator + StringTable.Get(-1547566847) + this.separator + StringTable.Get(-1547566794) + this.separator + StringTable.Get(-1547566792) + this.separator + StringTable.Get(-1547566804) + this.separator + StringTable.Get(-1547566765) + this.separator + StringTable.Get(-1547566783) + this.separator + StringTable.Get(-1547566730) + this.separator + StringTable.Get(-1547566725) + this.separator + StringTable.Get(-1547566738) + this.separator + StringTable.Get(-1547563376) + this.separator + StringTable.Get(-1547563366) + this.separator + StringTable.Get(-1547563379) + this.separator + StringTable.Get(-1547563343) + this.separator + StringTable.Get(-1547563354) + this.separator + StringTable.Get(-1547563308) + this.separator + StringTable.Get(-1547563304) + this.separator + StringTable.Get(-1547563316) + this.separator + StringTable.Get(-1547563280) + this.separator + StringTable.Get(-1547563292) + this.separator + StringTable.Get(-1547563288) + this.separator + StringTable.Get(-1547563492) + this.separator + StringTable.Get(-1547563520) + ((!this.includeWeight) ? string.Empty : (this.separator + StringTable.Get(-1547563468))) + ((!this.includeLimit) ? string.Empty : (this.separator + StringTable.Get(-1547563463)));
				break;
			default:
				header = StringTable.Get(-1547567029) + this.separator + StringTable.Get(-1547566977) + this.separator + StringTable.Get(-1547567007) + this.separator + StringTable.Get(-1547566699) + this.separator + StringTable.Get(-1547566695) + this.separator + StringTable.Get(-1547566717) + this.separator + StringTable.Get(-1547566672) + this.separator + StringTable.Get(-1547566683) + this.separator + StringTable.Get(-1547566679) + this.separator + StringTable.Get(-1547566627) + this.separator + StringTable.Get(-1547566655) + this.separator + StringTable.Get(-1547566603) + this.separator + StringTable.Get(-1547566599) + this.separator + StringTable.Get(-1547566616) + this.separator + StringTable.Get(-1547566829) + this.separator + StringTable.Get(-1547566847) + this.separator + StringTable.Get(-1547566794) + this.separator + StringTable.Get(-1547566792) + this.separator + StringTable.Get(-1547563474) + this.separator + StringTable.Get(-1547563437) + this.separator + StringTable.Get(-1547563449) + this.separator + StringTable.Get(-1547563404) + this.separator + StringTable.Get(-1547563418) + this.separator + StringTable.Get(-1547566783) + this.separator + StringTable.Get(-1547563113) + this.separator + StringTable.Get(-1547563131) + this.separator + StringTable.Get(-1547566738) + this.separator + StringTable.Get(-1547563376) + this.separator + StringTable.Get(-1547563087) + this.separator + StringTable.Get(-1547563366) + this.separator + StringTable.Get(-1547563097) + this.separator + StringTable.Get(-1547563308) + this.separator + StringTable.Get(-1547563304) + this.separator + StringTable.Get(-1547563316) + this.separator + StringTable.Get(-1547563280) + this.separator + StringTable.Get(-1547563292) + this.separator + StringTable.Get(-1547563288) + this.separator + StringTable.Get(-1547563492) + this.separator + StringTable.Get(-1547563520) + ((!this.includeWeight) ? string.Empty : (this.separator + StringTable.Get(-1547563468)));
				break;
			}
		}
		this.backupOnStart = backupOnStart;
		// step marks how far the file handling got before an exception, so the logged error shows
		// which step failed.
		int step = 0;
		SetLineNumber(1L);
		try
		{
			// Only an existing file is touched; when there is none, the first write creates it and
			// the header goes in first.
			if (File.Exists(this.filePath))
			{
				step = 1;
				if (copyExistingFile)
				{
					string directoryName = Path.GetDirectoryName(this.filePath);
					step = 2;
					// The copy keeps the original name and extension, with a table string and the
					// current time, formatted invariantly, placed before the extension.
					directoryName = Path.Combine(directoryName, Path.GetFileNameWithoutExtension(this.filePath) + StringTable.Get(-1547561976) + ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547563052)) + Path.GetExtension(this.filePath));
					step = 3;
					// File.Copy without overwrite throws when the target name already exists; the
					// catch below logs that with step 3 and the constructor carries on.
					File.Copy(this.filePath, directoryName);
					step = 4;
				}
				step = 5;
				// When this flag is on, the existing file is deleted, or emptied if deletion keeps
				// failing, so writing starts from an empty file; any copy made above is what keeps
				// the old contents.
				if (IsBackupOnStart())
				{
					DeleteFile(this.filePath);
				}
				step = 6;
			}
		}
		catch (Exception ex)
		{
			// A failure here is only logged, so the writer is still built and later appends go to
			// whatever file is left.
			LogError(StringTable.Get(-1547563058), ex, step);
		}
		deduplicated = deduplicate;
		SentKeys = new HashSet<string>();
		this.writtenCount = writtenCount;
		queued = useQueue;
		// The queue, its signal and its thread exist only when queuing is requested; otherwise
		// EnqueueEntry writes each record on a task.
		if (IsQueued())
		{
			SetRunning(true);
			queueSignal = new ManualResetEvent(initialState: false);
			queue = new ConcurrentQueue<ReportRecord>();
			queueThread = new Thread(ProcessQueue);
			// A thread created this way is a foreground thread by default, so it keeps the process
			// alive until Stop ends its loop.
			queueThread.Start();
		}
		SetFlushTimerEnabled(flushTimerEnabled);
		SetFlushCount(flushCount);
		SetFlushSeconds(flushSeconds);
		// The timer is started only when buffering is on; a Windows Forms timer raises Tick
		// through the message loop of the thread that created it.
		if (IsFlushTimerEnabled())
		{
			flushTimer.Start();
		}
		SetLastWrittenTime(DateTime.Now);
		SetBatchMode(batchMode);
		SetBatchThreshold(batchThreshold);
		SetBatchSize(batchSize);
	}

	internal string GetFilePath()
	{
		return filePath;
	}

	internal string GetLastOutput()
	{
		return lastOutput;
	}

	internal DateTime GetStartDate()
	{
		return startDate;
	}

	internal string GetFormatName()
	{
		return formatName;
	}

	internal bool IsBackupOnStart()
	{
		return backupOnStart;
	}

	internal bool IsDeduplicated()
	{
		return deduplicated;
	}

	internal bool IsQueued()
	{
		return queued;
	}

	internal bool IsRunning()
	{
		return running;
	}

	private void SetRunning(bool value)
	{
		running = value;
	}

	internal long GetPendingCount()
	{
		// Reports 0 when the queue was never created because queuing is off.
		return (queue != null) ? queue.Count : 0;
	}

	internal long GetWrittenCount()
	{
		return writtenCount;
	}

	internal bool IsFlushTimerEnabled()
	{
		return flushTimerEnabled;
	}

	internal void SetFlushTimerEnabled(bool value)
	{
		flushTimerEnabled = value;
	}

	internal int GetFlushSeconds()
	{
		return flushSeconds;
	}

	internal void SetFlushSeconds(int value)
	{
		flushSeconds = value;
	}

	internal int GetFlushCount()
	{
		return flushCount;
	}

	internal void SetFlushCount(int value)
	{
		flushCount = value;
	}

	internal DateTime GetEffectiveLastWrite()
	{
		// Returns whichever timestamp advances in the current mode: the last flush that wrote
		// lines when buffering, else the last direct write.
		return IsFlushTimerEnabled() ? GetLastFlushTime() : GetLastWrittenTime();
	}

	internal DateTime GetLastCheck()
	{
		return lastCheck;
	}

	private void SetLastCheck(DateTime value)
	{
		lastCheck = value;
	}

	internal DateTime GetLastFlushTime()
	{
		return lastFlushTime;
	}

	private void SetLastFlushTime(DateTime value)
	{
		lastFlushTime = value;
	}

	internal DateTime GetLastWrittenTime()
	{
		return lastWrittenTime;
	}

	private void SetLastWrittenTime(DateTime value)
	{
		lastWrittenTime = value;
	}

	internal DateTime GetMinuteWindowStart()
	{
		return minuteWindowStart;
	}

	private void SetMinuteWindowStart(DateTime value)
	{
		minuteWindowStart = value;
	}

	internal int GetPerMinuteRate()
	{
		return perMinuteRate;
	}

	/// <summary>
	/// Reads the count without taking bufferLock, so the value is a snapshot while the worker or
	/// writers are active.
	/// </summary>
	internal int GetBufferedCount()
	{
		return buffer.Count;
	}

	internal int GetBatchesWritten()
	{
		return batchesWritten;
	}

	private void SetBatchesWritten(int value)
	{
		batchesWritten = value;
	}

	internal int GetItemsWritten()
	{
		return itemsWritten;
	}

	private void SetItemsWritten(int value)
	{
		itemsWritten = value;
	}

	internal List<string> GetErrorLog()
	{
		return errorLog;
	}

	private void SetErrorLog(List<string> value)
	{
		errorLog = value;
	}

	internal int GetErrorCount()
	{
		return GetErrorLog().Count;
	}

	/// <summary>
	/// Call order matters: running is cleared before the event is set, so a thread woken from its
	/// wait finds the loop condition false and exits after its current pass. Records still queued
	/// are left there, and the buffer is not flushed here.
	/// </summary>
	internal void Stop()
	{
		SetRunning(false);
		if (queueSignal != null)
		{
			queueSignal.Set();
		}
		// Join is attempted only when the thread state is exactly Running.
		if (queueThread != null && queueThread.ThreadState == ThreadState.Running)
		{
			queueThread.Join();
		}
		if (IsFlushTimerEnabled() && flushTimer.Enabled)
		{
			flushTimer.Stop();
		}
	}

	internal bool IsQueueEmpty()
	{
		return queue == null || queue.IsEmpty;
	}

	internal bool IsBufferEmpty()
	{
		// Reports true whenever buffering is off, because the buffer is then never filled.
		return !IsFlushTimerEnabled() || buffer.Count == 0;
	}

	private bool IsBatchMode()
	{
		return batchMode;
	}

	private void SetBatchMode(bool value)
	{
		batchMode = value;
	}

	private int GetBatchThreshold()
	{
		return batchThreshold;
	}

	private void SetBatchThreshold(int value)
	{
		batchThreshold = value;
	}

	private int GetBatchSize()
	{
		return batchSize;
	}

	private void SetBatchSize(int value)
	{
		batchSize = value;
	}

	private long GetLineNumber()
	{
		return lineNumber;
	}

	private void SetLineNumber(long value)
	{
		lineNumber = value;
	}

	/// <summary>
	/// Tries to delete up to 15 times, 15 ms apart. attempt counts the tries and doubles as a
	/// success marker: 25 lies above the limit, so it ends the loop and means the delete worked. If
	/// every attempt fails, truncating is tried next. Only when truncating also fails are the
	/// collected errors logged and the user shown a blocking message box.
	/// </summary>
	private void DeleteFile(string path)
	{
		int attempt = 1;
		int attempts = 15;
		List<Tuple<string, Exception, int>> list = new List<Tuple<string, Exception, int>>();
		do
		{
			try
			{
				if (File.Exists(path))
				{
					File.Delete(path);
				}
				attempt = 25;
			}
			catch (Exception item)
			{
				// Each failed try is recorded with a timestamp, the try number and the limit, and
				// is logged only if the later truncation also fails.
				list.Add(new Tuple<string, Exception, int>(string.Format(StringTable.Get(-1547563236), ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547559220)), attempt, attempts), item, 1));
				attempt++;
				Thread.Sleep(15);
			}
		}
		while (attempt <= attempts);
		if (attempt != 25 && File.Exists(path) && !TruncateFile(path))
		{
			foreach (Tuple<string, Exception, int> item2 in list)
			{
				LogError(item2.Item1, item2.Item2, item2.Item3);
			}
			MessageBox.Show(StringTable.Get(-1547563222) + Environment.NewLine + Environment.NewLine + StringTable.Get(-1547563878), StringTable.Get(-1547563837), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// FileMode.Truncate cuts the existing file to zero length when it opens; the empty write adds
	/// nothing. The result is true on success, and false after logging the step reached on any
	/// failure, which tells DeleteFile whether to alert the user.
	/// </summary>
	private bool TruncateFile(string path)
	{
		int step = 0;
		try
		{
			step = 1;
			using (FileStream stream = new FileStream(path, FileMode.Truncate))
			{
				step = 2;
				using (StreamWriter streamWriter = new StreamWriter(stream))
				{
					step = 3;
					streamWriter.Write(string.Empty);
					step = 4;
				}
				step = 5;
			}
			step = 6;
			return true;
		}
		catch (Exception ex)
		{
			LogError(StringTable.Get(-1547563778), ex, step);
			return false;
		}
	}

	/// <summary>
	/// Each entry combines a timestamp, the message, the exception text and the step number. If
	/// adding the entry fails, the failure goes to ErrorLogger.Log instead, so logging never throws
	/// to the caller.
	/// </summary>
	private void LogError(string message, Exception exception, int step)
	{
		try
		{
			lock (GetErrorLog())
			{
				GetErrorLog().Add(string.Format(StringTable.Get(-1547564001), ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547563979)), message, exception, step));
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.Log(ex, StringTable.Get(-1547563990), StringTable.Get(-1547563963), -1, false);
		}
	}

	/// <summary>
	/// Runs once a second. It starts a flush when one is due, and it closes the per-minute window.
	/// </summary>
	private void OnTimerTick(object sender, EventArgs e)
	{
		int step = 0;
		try
		{
			if (IsFlushTimerEnabled())
			{
				step = 1;
				if (ShouldFlush())
				{
					step = 2;
					// A tick that comes while a flush is still running skips this one; the next
					// tick tests again.
					if (!worker.IsBusy)
					{
						worker.RunWorkerAsync();
					}
					step = 3;
				}
			}
			// The window closes only after at least a minute and with at least one item counted,
			// so idle minutes extend the window. For example, 150 items in the window give a rate
			// of ceil(150 / 60) = 3, while 40 items, or exactly 60, give 1.
			if ((DateTime.Now - GetMinuteWindowStart()).TotalMinutes >= 1.0 && minuteCount > 0)
			{
				SetMinuteWindowStart(DateTime.Now);
				if (minuteCount > 60)
				{
					perMinuteRate = (int)Math.Ceiling(Convert.ToDouble(minuteCount) / 60);
				}
				else
				{
					perMinuteRate = 1;
				}
				minuteCount = 0;
			}
		}
		catch (Exception ex)
		{
			LogError(StringTable.Get(-1547563570), ex, step);
		}
	}

	/// <summary>
	/// Runs after each worker pass and turns its result into counts and timestamps.
	/// </summary>
	private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		int step = 0;
		try
		{
			step = 1;
			// e.Result is the value WriteText returned, or the 0 set at the start of DoWork when
			// nothing was written or the write failed.
			int written = Convert.ToInt32(e.Result);
			step = 2;
			if (written > 0)
			{
				step = 3;
				SetLastFlushTime(DateTime.Now);
				if (GetItemsWritten() == 0)
				{
					SetLastCheck(DateTime.Now);
				}
				SetItemsWritten(GetItemsWritten() + written);
				step = 4;
			}
			// Items from a flush that completes after the window has passed a minute, but before
			// the next tick closes it, are not added to minuteCount.
			if ((DateTime.Now - GetMinuteWindowStart()).TotalMinutes < 1.0)
			{
				minuteCount += written;
			}
			step = 5;
		}
		catch (Exception ex)
		{
			LogError(StringTable.Get(-1547563538), ex, step);
		}
	}

	/// <summary>
	/// Runs on a worker thread and writes every buffered line in one call.
	/// </summary>
	private void OnWorkerDoWork(object sender, DoWorkEventArgs e)
	{
		int step = 0;
		e.Result = 0;
		List<string> list = new List<string>();
		try
		{
			if (IsFlushTimerEnabled())
			{
				// The count is checked without the lock. The swap under the lock means lines that
				// WriteEntry adds from now on go to the new list and are not lost during the
				// write.
				if (buffer.Count > 0)
				{
					lock (bufferLock)
					{
						list = buffer;
						buffer = new List<string>();
						// Step 1 means the lines have left the buffer but are not yet written; the
						// catch below uses this to decide whether to put them back.
						step = 1;
					}
				}
				if (list.Count > 0)
				{
					// The header is checked here as well, because in buffered mode WriteEntry
					// never writes to the file itself.
					if (!string.IsNullOrEmpty(header) && !File.Exists(filePath))
					{
						GenericFunctions.WriteText(header, filePath, true, false, false, false, false, StringTable.Get(-1547561630));
					}
					e.Result = GenericFunctions.WriteText(filePath, true, false, false, false, false, StringTable.Get(-1547561630), list.ToArray());
					step = 2;
					step = 3;
					SetBatchesWritten(GetBatchesWritten() + 1);
				}
			}
		}
		catch (Exception ex)
		{
			string text = ex.ToString();
			// An exception is left out of the error log only when its text contains both table
			// strings.
			if (!text.Contains(StringTable.Get(-1547563764)) || !text.Contains(StringTable.Get(-1547563691)))
			{
				LogError(StringTable.Get(-1547563673), ex, step);
			}
			// Only a failure after the swap and before the write finished puts lines back. They go
			// at the end of the buffer, after any lines added meanwhile, so their order in the
			// file can change.
			if (step != 1)
			{
				return;
			}
			try
			{
				lock (bufferLock)
				{
					buffer.AddRange(list);
				}
			}
			catch (Exception ex2)
			{
				LogError(StringTable.Get(-1547564410), ex2, 0);
			}
		}
	}

	/// <summary>
	/// Runs on the dedicated queue thread for as long as running is true. Each pass waits, writes
	/// one batch, or writes one record.
	/// </summary>
	private void ProcessQueue()
	{
		try
		{
			do
			{
				try
				{
					if (queue.IsEmpty)
					{
						// The event is reset after the wait. An Enqueue that sets it in between is
						// not lost, because each pass checks the queue itself rather than the
						// event.
						queueSignal.WaitOne();
						queueSignal.Reset();
					}
					else
					{
						int batchStep = 0;
						bool result = false;
						if (IsBatchMode())
						{
							batchStep = 0;
							try
							{
								bool flag = true;
								batchStep = 1;
								// A batch forms only once the queue holds at least the threshold.
								// For example, with a threshold of 10, a size of 50 and 120
								// records queued, this pass takes 50 records and 70 remain for the
								// next passes. A size of 1 or less gives one-record batches.
								if (queue.Count >= GetBatchThreshold())
								{
									batchStep = 2;
									List<ReportRecord> list = new List<ReportRecord>();
									do
									{
										batchStep = 3;
										batchStep = 4;
										ReportRecord item;
										if (queue.TryDequeue(out item))
										{
											list.Add(item);
										}
										batchStep = 5;
										// The loop also ends when the queue runs dry, so a batch
										// can be smaller than the size.
										if (queue.IsEmpty || list.Count >= GetBatchSize())
										{
											flag = false;
										}
										batchStep = 6;
									}
									while (flag);
									batchStep = 7;
									// Batch records are already off the queue at this point, so a
									// record whose write fails is not retried.
									WriteBatch(list);
									batchStep = 8;
									result = true;
								}
							}
							catch (Exception ex)
							{
								LogError(StringTable.Get(-1547564377), ex, batchStep);
							}
						}
						ReportRecord entry;
						// This single-record path also runs in batch mode when the threshold is
						// not met. The record is peeked, and dequeued after it is written; one
						// whose write throws is listed as an error and dequeued too, so the
						// records behind it still get written.
						if (!result && queue.TryPeek(out entry))
						{
							int entryStep = 0;
							try
							{
								entryStep = 1;
								// Records with Ask of 0 or less are not written, but the steps
								// below still update lastOutput, dequeue the record and count it.
								if (entry.Ask > 0)
								{
									WriteEntry(0, entry);
								}
								entryStep = 2;
								lastOutput = string.Join(StringTable.Get(-1547565717), entry.Header.TimeStamp1);
								startDate = DateTime.Now;
								entryStep = 3;
								queue.TryDequeue(out entry);
								entryStep = 4;
								writtenCount++;
								entryStep = 5;
							}
							catch (Exception ex2)
							{
								LogError(StringTable.Get(-1547564326), ex2, entryStep);
								queue.TryDequeue(out entry);
							}
						}
					}
				}
				catch (Exception ex4)
				{
					LogError(StringTable.Get(-1547564292), ex4, 0);
				}
			}
			while (IsRunning());
		}
		catch (Exception ex3)
		{
			ErrorLogger.Log(ex3, StringTable.Get(-1547564319), StringTable.Get(-1547563963), -1, true);
		}
	}

	private bool ShouldFlush()
	{
		// A flush is due once the buffer reaches flushCount lines, or flushSeconds have passed
		// since the last flush that wrote something. For example, with 100 and 5, 30 lines are
		// flushed after 5 s. With an empty buffer, the time test stays true on each tick until
		// lines arrive, and the worker then returns 0.
		return buffer.Count >= GetFlushCount() || (DateTime.Now - GetLastFlushTime()).TotalSeconds >= GetFlushSeconds();
	}

	/// <summary>
	/// Each record is written and counted as on the single-record path; one whose write throws is
	/// listed as an error and the rest of the batch is still written.
	/// </summary>
	private void WriteBatch(List<ReportRecord> records)
	{
		foreach (ReportRecord record in records)
		{
			try
			{
				if (record.Ask > 0)
				{
					WriteEntry(0, record);
				}
				lastOutput = string.Join(StringTable.Get(-1547565717), record.Header.TimeStamp1);
				startDate = DateTime.Now;
				writtenCount++;
			}
			catch (Exception ex)
			{
				LogError(StringTable.Get(-1547564377), ex, 7);
			}
		}
	}

	/// <summary>
	/// Builds one line for the record and either appends it to the file or buffers it. Only one
	/// call runs at a time: on the queue path through the single thread, and on the task path
	/// through the SentKeys lock.
	/// </summary>
	private void WriteEntry(short kind, ReportRecord record)
	{
		string tFR = separator;
		// This default line, built by the record itself, is used when formatName matches none of
		// the four layouts below.
		string text = record.FormatRecord(tFR);
		string text2 = string.Empty;
		if (IsDeduplicated())
		{
			// The key combines Batch, Ask, Category, Account and Ratio. A record whose key has
			// been seen before returns here with nothing written.
			text2 = string.Format(StringTable.Get(-1547564538), record.Batch, record.Ask, record.Category, record.Account, record.Ratio);
			if (SentKeys.Contains(text2))
			{
				return;
			}
		}
		if (GetFormatName() == StringTable.Get(-1547564488))
		{
			DateTime date = ErrorLogger.FromExchangeSeconds(record.Source.ExpiryDate);
			string text3 = ExtensionMethod.ToInvariantFormat(ErrorLogger.FromExchangeSeconds(record.Batch), StringTable.Get(-1547564512)).ToUpper();
			string text4 = record.Source.InstrumentName.Trim();
			string text5 = StringTable.Get(-1547562137);
			// The strike column is filled only when the trimmed instrument name is longer than 3
			// characters and its first three, uppercased, equal a table string; otherwise a
			// default string stays.
			if (text4.Length > 3 && text4.Substring(0, 3).ToUpper() == StringTable.Get(-1547564453))
			{
				text5 = ErrorLogger.FormatAmount(record.Source.StrikePrice, false, true);
			}
			string text6 = string.Empty;
			// Channel characters '1' to '9' each pick a table string; any other character leaves
			// this column empty.
			if (record.Channel == '1')
			{
				text6 = StringTable.Get(-1547564467);
			}
			else if (record.Channel == '2')
			{
				text6 = StringTable.Get(-1547564426);
			}
			else if (record.Channel == '3')
			{
				text6 = StringTable.Get(-1547564417);
			}
			else if (record.Channel == '4')
			{
				text6 = StringTable.Get(-1547564448);
			}
			else if (record.Channel == '5')
			{
				text6 = StringTable.Get(-1547564439);
			}
			else if (record.Channel == '6')
			{
				text6 = StringTable.Get(-1547564142);
			}
			else if (record.Channel == '7')
			{
				text6 = StringTable.Get(-1547564133);
			}
			else if (record.Channel == '8')
			{
				text6 = StringTable.Get(-1547564148);
			}
			else if (record.Channel == '9')
			{
				text6 = StringTable.Get(-1547564107);
			}
			// The line is built in a fixed column order. A Mode of 'O' picks one table string and
			// any other Mode picks another, and the weight and limit columns are added only when
			// enabled.
			text = string.Format(StringTable.Get(-1547564098), record.Ask, tFR, tFR, text4, tFR) + record.Source.Symbol.Trim() + tFR + ExtensionMethod.ToInvariantFormat(date, StringTable.Get(-1547559014)).ToUpper() + tFR + text5 + tFR + record.Source.OptionType.Trim() + tFR + record.Source.Symbol.Trim() + ExtensionMethod.ToInvariantFormat(date, StringTable.Get(-1547564074)).ToUpper() + text5 + record.Source.OptionType.Trim() + tFR + StringTable.Get(-1547562963) + tFR + string.Format(StringTable.Get(-1547564070), text6, tFR, tFR, record.Account, tFR, tFR, record.Flags, tFR, record.BidSize, tFR, ErrorLogger.FormatAmount(record.AskSize, false, true), tFR) + string.Format(StringTable.Get(-1547564055), tFR, record.Symbol, tFR, record.Quantity, tFR, (record.Mode != 'O') ? StringTable.Get(-1547564274) : StringTable.Get(-1547564238), tFR) + string.Format(StringTable.Get(-1547564251), tFR, text3, tFR, text3, tFR, record.Sequence, tFR) + StringTable.Get(-1547564220) + tFR + text3 + tFR + string.Format(StringTable.Get(-1547561889), Convert.ToInt64(record.Ratio)) + ((!includeWeight) ? string.Empty : (tFR + record.Weight))
				.ToString() + ((!includeLimit) ? string.Empty : (tFR + record.Limit));
		}
		else if (GetFormatName() == StringTable.Get(-1547564210))
		{
			DateTime date2 = ErrorLogger.FromExchangeSeconds(record.Source.ExpiryDate);
			string text7 = ExtensionMethod.ToInvariantFormat(ErrorLogger.FromExchangeSeconds(record.Batch), StringTable.Get(-1547564512)).ToUpper();
			string text8 = record.Source.InstrumentName.Trim();
			string text9 = record.Source.OptionType.Trim();
			string text10 = text9;
			string text11 = StringTable.Get(-1547562137);
			string text12 = StringTable.Get(-1547562137);
			// Names of 3 characters or fewer keep the default strike strings and the option type.
			// A longer name without the matching prefix clears the strike and option-type columns
			// and puts a table string in place of the type inside the combined code column.
			if (text8.Length > 3)
			{
				if (text8.Substring(0, 3).ToUpper() == StringTable.Get(-1547564453))
				{
					text11 = ErrorLogger.FormatAmount(record.Source.StrikePrice, false, true);
					// The two strike strings differ only in FormatAmount's third argument: one
					// fills the strike column and the other is embedded in the combined code
					// column.
					text12 = ErrorLogger.FormatAmount(record.Source.StrikePrice, false, false);
				}
				else
				{
					text11 = string.Empty;
					text12 = string.Empty;
					text9 = string.Empty;
					text10 = StringTable.Get(-1547564170);
				}
			}
			string text13 = string.Empty;
			if (record.Channel == '1')
			{
				text13 = StringTable.Get(-1547564467);
			}
			else if (record.Channel == '2')
			{
				text13 = StringTable.Get(-1547564426);
			}
			else if (record.Channel == '3')
			{
				text13 = StringTable.Get(-1547564417);
			}
			else if (record.Channel == '4')
			{
				text13 = StringTable.Get(-1547564448);
			}
			else if (record.Channel == '5')
			{
				text13 = StringTable.Get(-1547564439);
			}
			else if (record.Channel == '6')
			{
				text13 = StringTable.Get(-1547564142);
			}
			else if (record.Channel == '7')
			{
				text13 = StringTable.Get(-1547564133);
			}
			else if (record.Channel == '8')
			{
				text13 = StringTable.Get(-1547564148);
			}
			else if (record.Channel == '9')
			{
				text13 = StringTable.Get(-1547564107);
			}
			text = string.Format(StringTable.Get(-1547564098), record.Ask, tFR, tFR, text8.Trim(), tFR) + record.Source.Symbol.Trim() + tFR + ExtensionMethod.ToInvariantFormat(date2, StringTable.Get(-1547559014)).ToUpper() + tFR + text11 + tFR + text9 + tFR + record.Source.Symbol.Trim() + ExtensionMethod.ToInvariantFormat(date2, StringTable.Get(-1547564074)).ToUpper() + text12 + text10 + tFR + StringTable.Get(-1547562963) + tFR + string.Format(StringTable.Get(-1547564070), text13, tFR, tFR, record.Quantity, tFR, tFR, record.Flags, tFR, record.BidSize, tFR, ErrorLogger.FormatAmount(record.AskSize, false, true), tFR) + StringTable.Get(-1547562963) + tFR + record.Account.Trim() + tFR + record.Label.Trim() + tFR + StringTable.Get(-1547564238) + tFR + string.Format(StringTable.Get(-1547564168), tFR, text7, tFR, text7, tFR, record.Sequence, tFR) + record.Symbol.Trim() + tFR + text7 + tFR + string.Format(StringTable.Get(-1547561889), Convert.ToInt64(record.Ratio)) + ((!includeWeight) ? string.Empty : (tFR + record.Weight))
				.ToString() + ((!includeLimit) ? string.Empty : (tFR + record.Limit));
		}
		else if (GetFormatName() == StringTable.Get(-1547567037))
		{
			// A TransactionCode of 2222 is written as a table string; any other code is written as
			// its number.
			string text14 = (record.Header.TransactionCode == 2222) ? StringTable.Get(-1547564901) : record.Header.TransactionCode.ToString();
			string text15 = ExtensionMethod.ToInvariantFormat(ErrorLogger.FromExchangeSeconds(record.Batch), StringTable.Get(-1547564914));
			// Records whose GetDetail returns the enum default use this layout; all other records
			// use the second layout below.
			if (record.GetDetail() == default(RecordKind))
			{
				string text16 = record.Source.InstrumentName.Trim();
				int channelDigit = (int)char.GetNumericValue(record.Channel);
				int channelColumn = 0;
				// Maps the channel digit to a column value: 1 to 4 give 1, 5 gives 2, 6 gives 3, 7
				// gives 4, 11 gives 5, 12 gives 6, and anything else gives 0.
				channelColumn = ((channelDigit >= 1 && channelDigit <= 4) ? 1 : ((channelDigit != 5) ? ((channelDigit != 6) ? ((channelDigit != 7) ? ((channelDigit != 11) ? ((channelDigit != 12) ? 0 : 6) : 5) : 4) : 3) : 2));
				string text17 = string.Empty;
				string text18 = string.Empty;
				string text19 = string.Empty;
				string text20 = StringTable.Get(-1547564896);
				string text21 = StringTable.Get(-1547562137);
				string text22 = StringTable.Get(-1547562137);
				string text23 = StringTable.Get(-1547562137);
				string text24 = string.Empty;
				// The number is taken and advanced together, so each line built here gets the next
				// value in sequence.
				long currentLine = GetLineNumber();
				SetLineNumber(currentLine + 1);
				text = string.Concat(string.Format(StringTable.Get(-1547566919), currentLine, tFR, channelColumn, tFR, record.Ask, tFR, text15, tFR, record.Category, tFR), string.Format(StringTable.Get(-1547564888), record.BidSize, tFR, record.AskSize, tFR, record.Flags, tFR, record.Sequence, tFR, tFR), string.Format(StringTable.Get(-1547566867), record.Quantity, tFR, record.Retries, tFR, record.Account, tFR, record.Label, tFR, text17, tFR, text18, tFR), string.Format(StringTable.Get(-1547561851), text14, tFR, text19, tFR, channelDigit, tFR), text21, tFR, text24, tFR, string.Format(StringTable.Get(-1547566898), record.Comment, tFR, text22, tFR, Convert.ToInt64(record.Ratio), tFR, text23, tFR), text20, tFR, record.Source.Symbol.Trim(), tFR, text16, tFR, record.Source.Symbol.Trim(), tFR, text16, tFR, record.Symbol, tFR);
				// Seven empty columns are added as padding, and this layout then adds only the
				// weight column, never the limit.
				for (int i = 0; i < 7; i++)
				{
					text += tFR;
				}
				if (includeWeight)
				{
					text = text + tFR + record.Weight;
				}
			}
			else
			{
				string text25 = record.Source.InstrumentName.Trim();
				int channelDigit = (int)char.GetNumericValue(record.Channel);
				int channelColumn = 0;
				// Unlike the first layout, channel digits 11 and 12 map to 0 here.
				channelColumn = ((channelDigit >= 1 && channelDigit <= 4) ? 1 : ((channelDigit != 5) ? ((channelDigit != 6) ? ((channelDigit == 7) ? 4 : 0) : 3) : 2));
				string text26 = string.Empty;
				string text27 = string.Empty;
				string text28 = string.Empty;
				string text29 = string.Empty;
				string text30 = string.Empty;
				long currentLine = GetLineNumber();
				SetLineNumber(currentLine + 1);
				text = string.Format(StringTable.Get(-1547566919), currentLine, tFR, channelColumn, tFR, record.Ask, tFR, text15, tFR, record.Category, tFR) + string.Format(StringTable.Get(-1547564888), record.BidSize, tFR, record.AskSize, tFR, record.Flags, tFR, record.Sequence, tFR, tFR) + string.Format(StringTable.Get(-1547566867), record.Quantity, tFR, record.Rank, tFR, record.Account, tFR, record.Label, tFR, text26, tFR, text27, tFR) + string.Format(StringTable.Get(-1547561851), text14, tFR, text28, tFR, channelDigit, tFR) + string.Format(StringTable.Get(-1547561851), record.Comment, tFR, Convert.ToInt64(record.Ratio), tFR, text29, tFR) + record.Symbol + tFR + record.Source.Symbol.Trim() + tFR + text30 + tFR + text25.Trim() + tFR + ExtensionMethod.ToInvariantFormat(ErrorLogger.FromExchangeSeconds(record.Source.ExpiryDate), StringTable.Get(-1547564853)) + tFR + string.Format(StringTable.Get(-1547561110), record.Source.StrikePrice, tFR, record.Source.OptionType, tFR);
				for (int i = 0; i < 7; i++)
				{
					text += tFR;
				}
				text = text + ((!includeWeight) ? string.Empty : (tFR + record.Weight)) + ((!includeLimit) ? string.Empty : (tFR + record.Limit));
			}
		}
		else if (GetFormatName() == StringTable.Get(-1547564828))
		{
			string text31 = ExtensionMethod.ToInvariantFormat(ErrorLogger.FromExchangeSeconds(record.Batch), StringTable.Get(-1547564512)).ToUpper();
			string text32 = record.Source.InstrumentName.Trim();
			// This layout writes the channel character through a format string rather than mapping
			// it to a table string.
			string text33 = string.Format(StringTable.Get(-1547561889), record.Channel);
			string text34 = StringTable.Get(-1547562137);
			string text35 = StringTable.Get(-1547562137);
			string text36 = StringTable.Get(-1547562137);
			string text37 = StringTable.Get(-1547564896);
			string text38 = StringTable.Get(-1547562137);
			string text39 = StringTable.Get(-1547562137);
			string text40 = string.Empty;
			string text41 = string.Empty;
			string text42 = StringTable.Get(-1547564820);
			string text43 = StringTable.Get(-1547562137);
			text = string.Format(StringTable.Get(-1547564098), record.Ask, tFR, tFR, record.Source.Symbol.Trim(), tFR) + text32 + tFR + record.Source.Symbol.Trim() + tFR + text43 + tFR + text33 + tFR + text36 + tFR + string.Format(StringTable.Get(-1547561851), record.Quantity, tFR, text34, tFR, record.Flags, tFR) + string.Format(StringTable.Get(-1547561110), record.BidSize, tFR, ErrorLogger.FormatAmount(record.AskSize, false, true), tFR) + string.Format(StringTable.Get(-1547566919), record.Retries, tFR, record.Account, tFR, text35, tFR, text37, tFR, text38, tFR) + string.Format(StringTable.Get(-1547566919), text39, tFR, text31, tFR, text40, tFR, record.Sequence, tFR, text42, tFR) + string.Format(StringTable.Get(-1547561964), text41, tFR, Convert.ToInt64(record.Ratio)) + ((!includeWeight) ? string.Empty : (tFR + record.Weight))
				.ToString() + ((!includeLimit) ? string.Empty : (tFR + record.Limit));
		}
		// With buffering on, the line only joins the buffer, and the worker writes it and the
		// header later. If the add fails, the line text itself goes into the error log.
		if (IsFlushTimerEnabled())
		{
			try
			{
				lock (bufferLock)
				{
					buffer.Add(text);
				}
			}
			catch (Exception ex)
			{
				LogError(StringTable.Get(-1547565040) + text + StringTable.Get(-1547560347), ex, 0);
			}
		}
		else
		{
			// Direct mode writes the header once, when the file is missing, before the first line.
			if (!string.IsNullOrEmpty(header) && !File.Exists(filePath))
			{
				GenericFunctions.WriteText(header, filePath, true, false, false, false, false, StringTable.Get(-1547561630));
			}
			GenericFunctions.WriteText(text, filePath, true, false, false, false, false, StringTable.Get(-1547561630));
			SetLastWrittenTime(DateTime.Now);
		}
		// The key is recorded only after the line was buffered or written. A write that throws
		// leaves the key out, so the same record can still be written later.
		if (!string.IsNullOrEmpty(text2) && IsDeduplicated())
		{
			SentKeys.Add(text2);
		}
	}

	/// <summary>
	/// With the queue enabled, the record is only enqueued. Without it, the write runs on a
	/// thread-pool task, one write at a time, so writes from separate calls can finish out of
	/// order; a write that throws is listed as an error.
	/// </summary>
	internal void EnqueueEntry(short kind, ReportRecord record)
	{
		if (IsQueued())
		{
			queue.Enqueue(record);
			queueSignal.Set();
			return;
		}
		lastOutput = string.Join(StringTable.Get(-1547565717), record.Header.TimeStamp1);
		startDate = DateTime.Now;
		// Ordering between tasks is not fixed, because each task waits on the SentKeys lock.
		Task.Run(delegate
		{
			try
			{
				lock (SentKeys)
				{
					WriteEntry(kind, record);
				}
			}
			catch (Exception ex)
			{
				LogError(StringTable.Get(-1547564326), ex, 0);
			}
		});
	}

	/// <summary>
	/// Returns an empty string for an empty or null directory. Otherwise it joins the directory
	/// with a name made from the prefix, an optional timestamp, the suffix and the extension, and
	/// null parts become empty.
	/// </summary>
	internal static string BuildFilePath(string directory, bool addDate, string dateFormat, string prefix, string suffix, string extension)
	{
		if (!string.IsNullOrEmpty(directory))
		{
			string text = (!string.IsNullOrEmpty(dateFormat)) ? dateFormat : StringTable.Get(-1547559014);
			// The timestamp uses dateFormat, or a default format when that is empty, and is left
			// out when addDate is false.
			string text2 = addDate ? DateTime.Now.ToString(text) : string.Empty;
			extension = ExtensionMethod.Coalesce(extension, StringTable.Get(-1547559030));
			// A missing extension gets a default one, and a table string is put in front of any
			// extension that does not already start with it, so it is never added twice.
			extension = (extension.StartsWith(StringTable.Get(-1547565046)) ? extension : (StringTable.Get(-1547565046) + extension));
			return Path.Combine(directory, string.Format(StringTable.Get(-1547561110), ExtensionMethod.Coalesce(prefix, string.Empty), text2, ExtensionMethod.Coalesce(suffix, string.Empty), ExtensionMethod.Coalesce(extension, string.Empty)));
		}
		return string.Empty;
	}
}
