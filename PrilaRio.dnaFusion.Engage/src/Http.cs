/*
 * Sends GET, POST, PUT and DELETE requests through one wrapped HttpClient, logging each request
 * and response and returning the raw response. EngageHttpHandler puts all four methods behind a
 * single one-slot SemaphoreSlim, so only one request per handler is in flight at a time. A caller
 * that cannot get the slot within 30 seconds gets an exception instead. The volatile
 * _waitingOnResponse flag is read only to decide whether to log how long a caller waited for the
 * slot. PUT bodies have their rtcTime value replaced with the current local time just before
 * sending, and POST bodies shaped as username/password form data are masked in the log.
 * BasicAuthenticationHeaderValue builds a Basic authorization header from a user name and
 * password.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage {
	public class BasicAuthenticationHeaderValue : AuthenticationHeaderValue {
		public BasicAuthenticationHeaderValue(string userName, string password)
			: base("Basic", EncodeCredential(userName, password)) { }
		/// <summary>
		/// Joins the name and password with a colon, encodes that text as ISO-8859-1 bytes and
		/// Base64-encodes them; for "a" and "b" this gives "a:b" and then "YTpi".
		/// </summary>
		private static string EncodeCredential(string userName, string password) {
			Encoding encoding = Encoding.GetEncoding("iso-8859-1");
			string credential = userName + ":" + password;
			return Convert.ToBase64String(encoding.GetBytes(credential));
		}
	}

	internal class EngageHttpHandler:IHttpHandler {
		private HttpClient _client;
		private CancellationToken _cancellationToken;
		/// <summary>
		/// Text put in front of every logged request or response body; the constructor sets it to
		/// an empty string.
		/// </summary>
		private string _contentPre;
		/// <summary>
		/// One-slot semaphore shared by all four request methods; it is what makes requests on this
		/// handler run strictly one at a time.
		/// </summary>
		private readonly SemaphoreSlim _httpSemaphore = new SemaphoreSlim(1, 1);
		private readonly string _logPrefix;
		/// <summary>
		/// How long a request waits for the semaphore before giving up with an exception.
		/// </summary>
		private TimeSpan _httpLockTimeout = TimeSpan.FromSeconds(30);
		/// <summary>
		/// Set while a request holds the semaphore and awaits the server; it never decides whether
		/// a request is sent.
		/// </summary>
		private volatile bool _waitingOnResponse;
		
		/// <summary>
		/// The client is neither created nor disposed here; its BaseAddress, Timeout and default
		/// headers are exposed through the explicit interface members below.
		/// </summary>
		public EngageHttpHandler(HttpClient client, CancellationToken cancellationToken, string logPrefix) {
			_client = client;
			_cancellationToken = cancellationToken;
			_logPrefix = logPrefix;
			_waitingOnResponse = false;
			_contentPre = String.Empty;
		}

		/// <summary>
		/// These explicit members pass straight through, so setting them changes the wrapped
		/// HttpClient itself.
		/// </summary>
		Uri IHttpHandler.BaseAddress {
			get {
				return _client.BaseAddress;
			}
			set {
				_client.BaseAddress = value;
			}
		}

		TimeSpan IHttpHandler.Timeout {
			get {
				return _client.Timeout;
			}
			set {
				_client.Timeout = value;
			}
		}

		HttpRequestHeaders IHttpHandler.DefaultRequestHeaders {
			get {
				return _client.DefaultRequestHeaders;
			}
		}

		/// <summary>
		/// Each request method follows the same steps: note whether another request is in flight,
		/// wait up to 30 seconds for the semaphore, send, log the status and body, then release the
		/// semaphore in finally.
		/// </summary>
		public async Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption completionOption) {
			Log.WriteLine(_logPrefix + ":HttpGet():Attempting to send GET to " + requestUri + ".");
			bool wasLocked=false;
			// The flag is checked before waiting only so a warning and the wait time can be
			// logged; the semaphore does the actual locking.
			if(_waitingOnResponse) {
				Log.WriteWarning(_logPrefix + ":HttpGet():WaitingOnResponse already set");
				wasLocked = true;
			}
			bool lockTaken=false;
			try {
				DateTime entryTime = DateTime.Now;
				Log.WriteLine($"THREAD Entry: {Thread.CurrentThread.ManagedThreadId}");
				// WaitAsync returns false when the timeout passes and throws
				// OperationCanceledException when the token is cancelled; either way lockTaken
				// stays false and the outer finally releases nothing.
				lockTaken = await _httpSemaphore.WaitAsync((int)_httpLockTimeout.TotalMilliseconds, _cancellationToken);
				if(lockTaken) {
					if(wasLocked) {
						Log.WriteWarning(_logPrefix + ":HttpGet():Lock Released - Waited for " + (DateTime.Now - entryTime));
					}
					_waitingOnResponse = true;
					HttpResponseMessage response=null;
					try {
						response = await _client.GetAsync(requestUri, completionOption, _cancellationToken);
						// The body is read into a string only for the log line; the response
						// object is still returned to the caller.
						string responseContent = await response.Content.ReadAsStringAsync();
						Log.WriteLine($"{_logPrefix}:HttpGet():Response:Status code:[{response.StatusCode}], Content:{_contentPre}{responseContent}");
					} catch(AggregateException agg) {
						HttpRequestException hEx = agg.InnerExceptions.OfType<HttpRequestException>().FirstOrDefault();
						if(hEx != null) {
							throw hEx;
						}
						foreach(Exception ex in agg.InnerExceptions) {
							Log.WriteException(_logPrefix + ":HttpGet() Exception: " + ex.Message, ex);
							throw;
						}
					} catch(Exception e) {
						Log.WriteException(_logPrefix + ":HttpGet():Exception", e);
						if(e.InnerException != null) {
							Log.WriteException(_logPrefix + ":HttpGet():InnerException", e.InnerException);
						}
						throw;
					} finally {
						// Cleared in finally so a failed request does not leave the flag set and
						// make the next caller log a wait warning for nothing.
						_waitingOnResponse = false;
					}
					return response;
				}
				// Reached only when the semaphore was not acquired within the timeout.
				Log.WriteWarning($"{_logPrefix}:GetAsync(): Unable to acquire HTTP lock in {_httpLockTimeout.TotalSeconds} seconds.");
				throw new Exception("Unable to acquire HTTP lock in the required amount of time");
			}
			finally
			{
				// Release only when acquired; releasing a SemaphoreSlim(1, 1) that was never taken
				// would push its count past the maximum and throw SemaphoreFullException.
				if (lockTaken)
				{
					Log.WriteLine($"THREAD Exit: {Thread.CurrentContext}/{Thread.CurrentThread.ManagedThreadId}");
					_httpSemaphore.Release();
				}
			}
		}

		async Task<HttpResponseMessage> IHttpHandler.PostAsync(string requestUri, string content) {
			// The pattern is anchored to the whole string, so only a body exactly of the form
			// username=...&password=... is masked in the log; the unmasked content is still what
			// gets sent.
			string logStr = Regex.IsMatch(content, @"^username=(?<u>.*)&password=(?<p>.*)\z")
				? "username=********&password=********"
				: content;
			Log.WriteLine($"{_logPrefix}:HttpGet():Attempting to send POST to {requestUri}.");
			bool wasLocked = false;
			if(_waitingOnResponse) {
				Log.WriteWarning(_logPrefix + ":PostAsync():WaitingOnResponse already set");
				wasLocked = true;
			}
			bool lockTaken=false;
			try {
				DateTime entryTime = DateTime.Now;
				lockTaken = await _httpSemaphore.WaitAsync((int)_httpLockTimeout.TotalMilliseconds, _cancellationToken);
				if(lockTaken) {
					if (wasLocked)
					{
						Log.WriteWarning(_logPrefix + ":HttpPost():Lock Released - Waited for " + (DateTime.Now - entryTime));
					}
					_waitingOnResponse = true;
					HttpResponseMessage response;
					try {
						Log.WriteLine(_logPrefix + ":PostAsync():Sending POST to [" + requestUri + "], Content:" + _contentPre + logStr);
						// The body is sent as UTF-8 with media type application/json whatever its
						// shape.
						response = await _client.PostAsync(requestUri, new StringContent(content, Encoding.UTF8, "application/json"), _cancellationToken);
						string responseContent = await response.Content.ReadAsStringAsync();
						Log.WriteLine($"{_logPrefix}:PostAsync():Response:Status code:[{response.StatusCode}], Content:{_contentPre}{responseContent}");
					} catch(Exception e) {
						Log.WriteException(_logPrefix + ":PostAsync():Exception", e);
						if(e.InnerException != null) {
							Log.WriteException(_logPrefix + ":PostAsync():InnerException", e.InnerException);
						}
						throw;
					} finally {
						_waitingOnResponse = false;
					}
					return response;
				}
				Log.WriteWarning($"{_logPrefix}:PostAsync(): Unable to acquire HTTP lock in {_httpLockTimeout.TotalSeconds} seconds.");
				throw new Exception("Unable to acquire HTTP lock in the required amount of time");
			}
			finally
			{
				if (lockTaken)
				{
					_httpSemaphore.Release(1);
				}
			}
		}

		async Task<HttpResponseMessage> IHttpHandler.PutAsync(string requestUri, string content) {
			// The body is logged before the rtcTime rewrite below, so this log line can differ
			// from what is actually sent.
			Log.WriteLine(_logPrefix + ":PutAsync(): Attempting to send PUT to [" + requestUri + "], Content:" + _contentPre + content);
			bool wasLocked = false;
			if(_waitingOnResponse) {
				Log.WriteWarning(_logPrefix + ":PutAsync():WaitingOnResponse already set");
				wasLocked = true;
			}
			bool lockTaken=false;
			try {
				DateTime entryTime = DateTime.Now;
				lockTaken = await _httpSemaphore.WaitAsync((int)_httpLockTimeout.TotalMilliseconds, _cancellationToken);
				if(lockTaken) {
					if(wasLocked) {
						Log.WriteWarning(_logPrefix + ":PutAsync():Lock Released - Waited for " + (DateTime.Now - entryTime));
					}
					_waitingOnResponse = true;
					HttpResponseMessage response;
					try {
						//RTC needs to be updated per PUT.
						int rtcIndex = content.IndexOf("\"rtcTime\"", 0, StringComparison.Ordinal);
						if(rtcIndex > 0) {
							int quoteIndex = content.IndexOf("\"", rtcIndex + 9, StringComparison.Ordinal);//9 magic bytes to exclude the quote itself
							if(quoteIndex > 0) {
								// The 14 characters after that quote are taken as the timestamp,
								// and yyyyMMddHHmmss also yields 14 characters, so the splice
								// keeps the closing quote in place; in {"rtcTime":"<14 digits>"}
								// the key is at index 1, the value quote at index 11, and
								// characters 12 to 25 are replaced.
								string originalValue = content.Substring(quoteIndex + 1, 14);
								string newValue=DateTime.Now.ToString("yyyyMMddHHmmss");
								// Only a differing value is rewritten and warned about, so a body
								// built in the same second is sent unchanged.
								if(originalValue != newValue) {
									Log.WriteWarning(_logPrefix + ":PutAsync():rtcTime Property out of sync and replaced. " + originalValue + "-" + newValue);
									content = content.Substring(0, quoteIndex + 1) + newValue +
									            content.Substring(quoteIndex + 1 + 14);
								}
							}
						}
						response = await _client.PutAsync(requestUri, new StringContent(content, Encoding.UTF8, "application/json"), _cancellationToken);
						string responseContent = await response.Content.ReadAsStringAsync();
						Log.WriteLine($"{_logPrefix}:PutAsync():Response:Status code:[{response.StatusCode}], Content:{_contentPre}{responseContent}");
					} catch(Exception e) {
						Log.WriteException(_logPrefix + ":PutAsync():Exception", e);
						if(e.InnerException != null) {
							Log.WriteException(_logPrefix + ":PutAsync():InnerException", e.InnerException);
						}
						throw;
					} finally {
						_waitingOnResponse = false;
					}
					return response;
				}
				Log.WriteWarning($"{_logPrefix}:PutAsync(): Unable to acquire HTTP lock in {_httpLockTimeout.TotalSeconds} seconds.");
				throw new Exception("Unable to acquire HTTP lock in the required amount of time");
			}
			finally
			{
				if (lockTaken)
				{
					_httpSemaphore.Release(1);
				}
			}
		}

		/// <summary>
		/// Same locking and logging as the other methods, with no body to send or mask.
		/// </summary>
		async Task<HttpResponseMessage> IHttpHandler.DeleteAsync(string requestUri) {
			Log.WriteLine(_logPrefix + ":DeleteAsync(): Attempting to send DELETE to [" + requestUri + "]");
			bool wasLocked = false;
			if(_waitingOnResponse) {
				Log.WriteWarning(_logPrefix + ":DeleteAsync():WaitingOnResponse already set");
				wasLocked = true;
			}
			bool lockTaken=false;
			try {
				DateTime entryTime = DateTime.Now;
				lockTaken = await _httpSemaphore.WaitAsync((int)_httpLockTimeout.TotalMilliseconds, _cancellationToken);
				if(lockTaken) {
					if(wasLocked) {
						Log.WriteWarning(_logPrefix + ":DeleteAsync():Lock Released - Waited for " + (DateTime.Now - entryTime));
					}
					_waitingOnResponse = true;
					HttpResponseMessage response;
					try {
						Log.WriteLine(_logPrefix + ":DeleteAsync():Sending DELETE to [" + requestUri + "]");
						response = await _client.DeleteAsync(requestUri, _cancellationToken);
						string responseContent = await response.Content.ReadAsStringAsync();
						Log.WriteLine($"{_logPrefix}:DeleteAsync():Response:Status code:[{response.StatusCode}], Content:{_contentPre}{responseContent}");
					} catch(Exception e) {
						Log.WriteException(_logPrefix + ":DeleteAsync():Exception", e);
						if(e.InnerException != null) {
							Log.WriteException(_logPrefix + ":DeleteAsync():InnerException", e.InnerException);
						}
						throw;
					} finally {
						_waitingOnResponse = false;
					}
					return response;
				}
				Log.WriteWarning($"{_logPrefix}:DeleteAsync(): Unable to acquire HTTP lock in {_httpLockTimeout.TotalSeconds} seconds.");
				throw new Exception("DeleteAsync:Unable to acquire HTTP lock in the required amount of time");
			}
			finally
			{
				if (lockTaken)
				{
					_httpSemaphore.Release(1);
				}
			}
		}

	}
}
