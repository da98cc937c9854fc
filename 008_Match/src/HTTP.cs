/*
 * Wraps HttpClient in a polling interface. Send checks the settings, starts an asynchronous
 * request and returns at once. Callers then poll IsDone and check IsSuccess before reading the
 * response. Response reads block on the finished task, so they belong after IsDone is true.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Lime;

namespace Match
{
	internal static class HTTP
	{
		public class RequestSettings
		{
			public Uri URI;
			public string Method = "GET";
			public byte[] Data;
			public Dictionary<string, string> Headers;
		}

		public interface IResponse
		{
			byte[] Data { get; }

			int StatusCode { get; }
		}

		public interface IRequest
		{
			IResponse Response { get; }

			System.Exception Exception { get; }

			bool IsDone { get; }
		}

		#region NativeGetters
		internal class Response : IResponse
		{
			/// <summary>
			/// Request.Send sets this task. The getters below block on it through Result, which
			/// rethrows a failure wrapped in an AggregateException.
			/// </summary>
			internal Task<HttpResponseMessage> responseTask;

			public byte[] Data
			{
				get
				{
					return responseTask.Result.Content.ReadAsByteArrayAsync().Result;
				}
			}

			public int StatusCode
			{
				get
				{
					return (int)responseTask.Result.StatusCode;
				}
			}
		}

		internal class Request : IRequest
		{
			private Response response = new Response();
			private System.Exception exception;
			private HttpClient httpClient;
			private HttpRequestMessage request;
			private ByteArrayContent content;

			public IResponse Response { get { return response; } }

			/// <summary>
			/// A body-read error caught in IsDone takes precedence. Otherwise this returns the
			/// task's own exception, which is null when the task completed or was cancelled.
			/// </summary>
			public System.Exception Exception { get { return exception ?? response.responseTask.Exception; } }

			public bool IsDone
			{
				get
				{
					switch (response.responseTask.Status)
					{
						case TaskStatus.RanToCompletion:
							{
								try
								{
									// Reading the body here turns a content failure into a stored
									// exception instead of a throw from a later Data read.
									var test = response.Data;
								}
								catch (System.Exception ex)
								{
									exception = ex;
								}
								return true;
							}
						case TaskStatus.Canceled:
						case TaskStatus.Faulted:
							return true;
						default:
							return false;
					}
				}
			}

			public void Send(RequestSettings requestSettings)
			{
				httpClient = new HttpClient();
				httpClient.BaseAddress = requestSettings.URI;

				// The empty relative URI sends the request to BaseAddress itself.
				request = new HttpRequestMessage(new HttpMethod(requestSettings.Method), "");
				if (requestSettings.Data != null)
				{
					content = new ByteArrayContent(requestSettings.Data);
					request.Content = content;
				}
				if (requestSettings.Headers != null)
				{
					foreach (var header in requestSettings.Headers)
					{
						request.Headers.Add(header.Key, header.Value);
					}
				}
				response.responseTask = httpClient.SendAsync(request);
			}
		}
		#endregion

		/// <summary>
		/// This decodes the whole body as UTF-8 and blocks just as Data does.
		/// </summary>
		public static string DataString(this IResponse response)
		{
			return Encoding.UTF8.GetString(response.Data);
		}

		public static IRequest Send(Uri uri, string method = "GET", string data = null)
		{
			// Null data stays null, so no content is attached; any other string is sent as UTF-8
			// bytes.
			return Send(uri, method, data == null ? null : Encoding.UTF8.GetBytes(data));
		}

		public static IRequest Send(Uri uri, string method = "GET", byte[] data = null)
		{
			return Send(new RequestSettings { URI = uri, Method = method, Data = data });
		}

		public static IRequest Send(RequestSettings requestSettings)
		{
			if (requestSettings.URI == null)
			{
				throw new ArgumentNullException("URI must not be null");
			}

			if (requestSettings.Method == null)
			{
				throw new ArgumentNullException("Method must not be null");
			}

			Request request = new Request();
			request.Send(requestSettings);

			return request;
		}

		/// <summary>
		/// This returns false while the request is pending and on any exception, logging the
		/// inner-exception chain. It also returns false for any status but 200, logging the body,
		/// so even a 204 counts as failure.
		/// </summary>
		public static bool IsSuccess(IRequest request)
		{
			if (!request.IsDone)
			{
				return false;
			}

			if (request.Exception != null)
			{
				Logger.Write(request.Exception.ToString());
				var ex = request.Exception;
				while (ex != null)
				{
					Logger.Write(ex.Message);
					ex = ex.InnerException;
				}

				return false;
			}

			if (request.Response.StatusCode != 200)
			{
				Logger.Write(Encoding.UTF8.GetString(request.Response.Data));
				return false;
			}

			return true;
		}
	}
}
