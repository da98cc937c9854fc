/*
 * Runs a delegate on a BackgroundWorker and wraps it as a coroutine that yields null every step
 * until the work ends. The Action overload rethrows the worker's exception inside the coroutine,
 * while the Func overload stores the value and the exception in a Result for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Match
{
	public static class BackgroundOperation
	{
		public class Result<T>
		{
			public T Value;
			public Exception Error;
		}

		public static IEnumerator<object> Run(Action func)
		{
			var bw = new BackgroundWorker();
			Exception error = null;
			bool done = false;
			bw.DoWork += (s, e) => func();
			bw.RunWorkerCompleted += (s, e) => {
				// The error is recorded here and rethrown in the coroutine that awaits it.
				error = e.Error;
				done = true;
			};
			bw.RunWorkerAsync();
			while (!done) {
				yield return null;	
			}
			if (error != null) throw error;
		}

		public static IEnumerator<object> Run<T>(Func<T> func, Result<T> result = null)
		{
			// When no Result is passed, the value lands in a local object, so the caller can wait
			// for the work but cannot read its value.
			if (result == null)
				result = new Result<T>();
			var bw = new BackgroundWorker();
			bw.DoWork += (s, e) => result.Value = func();
			bw.RunWorkerCompleted += (s, e) => {
				result.Error = e.Error;
			};
			bw.RunWorkerAsync();
			while (bw.IsBusy) {
				yield return null;	
			}
		}
	}
}
