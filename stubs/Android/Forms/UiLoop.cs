// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// the UI thread's message loop (Android's main Looper) with its SynchronizationContext and timers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// One UI thread: the thread that created the loop. Work posted from any thread and due timers
	/// run there, one at a time, while that thread pumps.
	/// </summary>
	sealed class UiLoop : SynchronizationContext
	{
		sealed class Timer
		{
			public long Due;
			public long Interval;
			public Func<bool> Tick;
			public bool Background;
		}

		readonly object gate = new object ();
		readonly Queue<(SendOrPostCallback Callback, object State)> queue = new Queue<(SendOrPostCallback, object)> ();
		readonly List<Timer> timers = new List<Timer> ();
		readonly Stopwatch clock = Stopwatch.StartNew ();
		long lastActivity;

		public UiLoop ()
		{
			Thread = Thread.CurrentThread;
			SetSynchronizationContext (this);
		}

		public static new UiLoop Current { get; set; }

		public Thread Thread { get; }

		public bool IsUiThread => Thread.CurrentThread == Thread;

		/// <summary>Runs after each piece of foreground work (the screen checks page appearing there).</summary>
		public Action AfterWork { get; set; }

		/// <summary>How many pieces of foreground work have run.</summary>
		public long WorkDone { get; private set; }

		/// <summary>Milliseconds since foreground work last ran.</summary>
		public long QuietFor => clock.ElapsedMilliseconds - Interlocked.Read (ref lastActivity);

		public override SynchronizationContext CreateCopy () => this;

		public override void Post (SendOrPostCallback d, object state)
		{
			lock (gate) {
				queue.Enqueue ((d, state));
				Monitor.PulseAll (gate);
			}
		}

		public override void Send (SendOrPostCallback d, object state)
		{
			if (IsUiThread) {
				d (state);
				return;
			}
			Exception error = null;
			using var done = new ManualResetEventSlim ();
			Post (_ => {
				try {
					d (state);
				} catch (Exception e) {
					error = e;
				} finally {
					done.Set ();
				}
			}, null);
			done.Wait ();
			if (error != null)
				throw error;
		}

		/// <summary>Runs tick on the UI thread after interval, again each interval while it returns true.</summary>
		public void StartTimer (TimeSpan interval, Func<bool> tick, bool background = false)
		{
			var ms = Math.Max (1, (long) interval.TotalMilliseconds);
			lock (gate) {
				timers.Add (new Timer { Due = clock.ElapsedMilliseconds + ms, Interval = ms, Tick = tick, Background = background });
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Counts now as the last foreground work (a command just ran).</summary>
		public void Touch () => Interlocked.Exchange (ref lastActivity, clock.ElapsedMilliseconds);

		/// <summary>Wakes a pump that is waiting, so it can look at new input.</summary>
		public void Wake ()
		{
			lock (gate)
				Monitor.PulseAll (gate);
		}

		/// <summary>Runs one posted piece of work or due timer, waiting up to wait for one; false when none came.</summary>
		public bool RunOne (TimeSpan wait)
		{
			var until = clock.ElapsedMilliseconds + (long) wait.TotalMilliseconds;
			(SendOrPostCallback Callback, object State) work = default;
			Timer timer = null;
			lock (gate) {
				while (true) {
					var now = clock.ElapsedMilliseconds;
					if (queue.Count > 0) {
						work = queue.Dequeue ();
						break;
					}
					Timer next = null;
					foreach (var t in timers)
						if (next == null || t.Due < next.Due)
							next = t;
					if (next != null && next.Due <= now) {
						timer = next;
						timers.Remove (next);
						break;
					}
					var sleep = Math.Min (until, next?.Due ?? until) - now;
					if (sleep <= 0)
						return false;
					Monitor.Wait (gate, (int) Math.Min (sleep, int.MaxValue));
				}
			}
			if (timer == null || !timer.Background)
				Interlocked.Exchange (ref lastActivity, clock.ElapsedMilliseconds);
			try {
				if (timer == null) {
					work.Callback (work.State);
				} else if (timer.Tick ()) {
					timer.Due = clock.ElapsedMilliseconds + timer.Interval;
					lock (gate)
						timers.Add (timer);
				}
			} catch (Exception e) {
				// On a phone this would end the app; here it is shown and the loop goes on.
				TextScreen.Note ("unhandled exception: " + e);
			}
			if (timer == null || !timer.Background) {
				Touch ();
				WorkDone++;
				AfterWork?.Invoke ();
			}
			return true;
		}

		/// <summary>Pumps for the given time.</summary>
		public void Pump (TimeSpan time)
		{
			var until = clock.ElapsedMilliseconds + (long) time.TotalMilliseconds;
			long left;
			while ((left = until - clock.ElapsedMilliseconds) > 0)
				RunOne (TimeSpan.FromMilliseconds (left));
		}
	}
}
