using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using GSF.lib.exception;


namespace GSF.lib
{
    /// <summary>
    /// Per-request state passed through the async read chain and disposed once the body is
    /// complete.
    /// </summary>
    internal class RequestGetState : IDisposable
    {
        // if response is larger than this, we need to read in a loop
        // if the request is larger than expected, webRequest should transparently handle it
        public const int responseBufferSize = 1024;
        public HttpWebRequest webRequest;
        public OnServerReply onServerReply;
        public Stream responseStream;
        public byte[] responseBuffer;
        public MemoryStream responseBytes;
        public bool validateResponse;
        public WebHeaderCollection responseHeaders;


        public RequestGetState(HttpWebRequest webRequest, OnServerReply onServerReply, bool useJwt = false)
        {
            this.webRequest = webRequest;
            this.onServerReply = onServerReply;
            // When true, the response must carry valid signature headers or it is reported as a
            // security failure.
            validateResponse = useJwt;
            responseBuffer = new byte[responseBufferSize];
            responseBytes = new MemoryStream();
        }

        public void Dispose()
        {
            // Only safe after a response stream was set; requests that fail earlier never reach
            // Dispose.
            responseStream.Dispose();
            responseBytes.Dispose();
        }
    }

    /// <summary>
    /// Adds the body bytes that are written once the request stream is available.
    /// </summary>
    internal class RequestPostState : RequestGetState
    {
        public byte[] requestBytes;

        public RequestPostState(HttpWebRequest webRequest, byte[] requestBytes, OnServerReply onServerReply)
            : base(webRequest, onServerReply, false)
        {
            this.requestBytes = requestBytes;
        }
    }

    /// <summary>
    /// This class will handle sending HTTP request and handling the respective response in an async way. Every response callback
    /// is queued and executed only when Update is called, so the calling code does not need to worry about threads in this case.
    /// </summary>
    public class HTTPClient
    {

        private string _endpointUrl;
        private Dictionary<string, string> _headers;

        private CallbackQueue _callbackQueue;

        // Used to work around "System.Net.Sockets.SocketException (0x80004005): A blocking operation was interrupted by a call to WSACancelBlockingCall"
        static HTTPClient()
        {
            // Stops requests from waiting for a 100-Continue reply before sending the body.
            ServicePointManager.Expect100Continue = false;
        }


        public HTTPClient(string endpointURL)
        {
            _endpointUrl = endpointURL;
            _headers = new Dictionary<string, string>();

            _callbackQueue = new CallbackQueue();
        }


        internal void Update()
        {
            _callbackQueue.Process();
        }

        /// <summary>
        /// Null or empty keys and values are ignored, so a header cannot be cleared by passing an
        /// empty value.
        /// </summary>
        public void AddHeader(string key, string value)
        {
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(value))
            {
                return;
            }
            if (_headers.ContainsKey(key))
            {
                _headers[key] = value;
            }
            else
            {
                _headers.Add(key, value);
            }
        }

        public void Removeheader(string key)
        {
            if (_headers.ContainsKey(key))
            {
                _headers.Remove(key);
            }
        }

        // sends a request to the url with the given httpMethod; endpoint should look something like "/resource". No payload is sent in this request.
        //
        // onServerReply is invoked from Update with the response string and an exception, which is null in case of success
        //
        protected void SendRequestBase(string endpoint, string httpMethod, OnServerReply onServerReply, bool secure)
        {
            // The endpoint is appended directly, so it must not start with a slash, e.g. "v1/"
            // plus "login/session".
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_endpointUrl + endpoint);
            request.Method = httpMethod;
            // no payload, so no content type
            RequestGetState state = new RequestGetState(request, onServerReply, secure);

            // appends content headers to request
            foreach (KeyValuePair<string, string> entry in _headers)
            {
                // Header values are read when the request is built, so headers added later apply
                // only to later requests.
                request.Headers.Add(entry.Key, entry.Value);
            }

            // Here secure only requests validation of the reply; a request without a body is never
            // signed.
            request.BeginGetResponse( OnGetResponse, state );
        }

        // sends a request to the url with the given httpMethod; endpoint should look something like "/resource". No payload is sent in this request, so it can only be GET or DELETE.
        public void SendRequestGet(string endpoint, OnServerReply onServerReply, bool secure = false)
        {
            SendRequestBase(endpoint, "GET", onServerReply, secure);
        }

        public void SendRequestDelete(string endpoint, OnServerReply onServerReply)
        {
            SendRequestBase(endpoint, "DELETE", onServerReply, false);
        }

        public void SendRequestDataJson( string endpoint, string httpMethod, object content, OnServerReply onServerReply, bool secure )
        {
            JObject jsonContent = JObject.FromObject( content );
            string strData = jsonContent.ToString(Newtonsoft.Json.Formatting.None);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strData);
            // The content must serialize to a JSON object; arrays or primitives make FromObject
            // throw.
            SendRequestData(endpoint, httpMethod, "application/json", bytes, onServerReply, secure);
        }


        public void SendRequestData(string endpoint, string httpMethod, string contentType, byte[] contentBytes, OnServerReply onServerReply, bool secure)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_endpointUrl + endpoint);
            request.Method = httpMethod;
            request.ContentType = contentType;
            // The length must match the bytes written later in OnGetRequestStream.
            request.ContentLength = contentBytes.Length;
            // appends content headers to request
            foreach (KeyValuePair<string, string> entry in _headers)
            {
                request.Headers.Add(entry.Key, entry.Value);
            }

            // Set extra headers if data is supposed to be secure
            if (secure)
            {
                // Signing covers the exact bytes sent, so the body must not change after this
                // call.
                SecurityUtils.SetSecurityHeaders(request.Headers, contentBytes);
            }

            RequestPostState state = new RequestPostState(request, contentBytes, onServerReply);
            request.BeginGetRequestStream(OnGetRequestStream, state);
        }

        public void SendRequestPutJson(string endpoint, object content, OnServerReply onServerReply)
        {
            SendRequestDataJson(endpoint, "PUT", content, onServerReply, false);
        }

        public void SendRequestPostJson(string endpoint, object content, OnServerReply onServerReply, bool secure = false)
        {
            SendRequestDataJson(endpoint, "POST", content, onServerReply, secure);
        }


        // called when we have access to start sending request bytes
        // it is called async, so we need to guarantee that this request complete and is not interrupted
        private void OnGetRequestStream(IAsyncResult asyncResult)
        {
            // get the state information
            RequestPostState state = (RequestPostState)asyncResult.AsyncState;
            Stream postStream;

            try
            {
                postStream = state.webRequest.EndGetRequestStream(asyncResult);
            }
            catch (Exception exc)
            {
                // The delegate is copied into a local so the queued lambda does not hold the whole
                // request state.
                OnServerReply onReply = state.onServerReply;
                _callbackQueue.Queue(() => onReply(null, exc));
                return;
            }

            // Write to the request stream.
            try
            {
                postStream.Write(state.requestBytes, 0, state.requestBytes.Length);
                postStream.Close();
            }
            catch (Exception exc)
            {
                OnServerReply onReply = state.onServerReply;
                _callbackQueue.Queue(() => onReply(null, exc));
                return;
            }

            // start the asynchronous operation to get the response
            state.webRequest.BeginGetResponse(OnGetResponse, state);
        }


        private void OnGetResponse(IAsyncResult asyncResult)
        {
            // get the state information
            RequestGetState state = (RequestGetState)asyncResult.AsyncState;
            Stream stream;

            //State of request is asynchronous.
            try
            {
                var response = state.webRequest.EndGetResponse(asyncResult);
                state.responseHeaders = response.Headers;
                stream = response.GetResponseStream();
            }
            catch (WebException webExc)
            {
                // this handles also responses with status code other than 200
                if (webExc.Response != null)
                {
                    stream = webExc.Response.GetResponseStream();
                }
                else
                {
                    OnServerReply onReply = state.onServerReply;
                    // Without a response, such as a DNS or connection failure, only the status
                    // name is reported.
                    _callbackQueue.Queue(() => onReply(null, new GenericException( webExc.Status.ToString() )));
                    return;
                }
            }
            catch (Exception exc)
            {
                OnServerReply onReply = state.onServerReply;
                _callbackQueue.Queue(() => onReply(null, exc));
                return;
            }

            // Response headers are only set on success, so signature checks on error replies see
            // null headers and fail.
            state.responseStream = stream;

            // start the asynchronous operation to read the response contents
            stream.BeginRead(state.responseBuffer, 0, RequestGetState.responseBufferSize, OnResponseBufferRead, state);
        }


        // this method is the callback for reading response bytes, recalling itself until reading done 
        private void OnResponseBufferRead(IAsyncResult asyncResult)
        {
            // get the state information
            RequestGetState state = (RequestGetState)asyncResult.AsyncState;

            // A zero-byte read means the body has ended.
            int bytesRead;
            try
            {
                bytesRead = state.responseStream.EndRead(asyncResult);
            }
            catch (Exception exc)
            {
                OnServerReply onReply = state.onServerReply;
                _callbackQueue.Queue(() => onReply(null, exc));
                state.Dispose();
                return;
            }
            // continue to read until we have read it all
            if (bytesRead > 0)
            {
                // write to response bytes, accumulating to any data already there
                state.responseBytes.Write(state.responseBuffer, 0, bytesRead);
                // start the asynchronous operation to read the response contents again
                state.responseStream.BeginRead(state.responseBuffer, 0, RequestGetState.responseBufferSize, OnResponseBufferRead, state);
            }
            else
            {
                OnResponseBytesComplete(state);
            }
        }


        private void OnResponseBytesComplete(RequestGetState requestState)
        {
            byte[] responseBytes = requestState.responseBytes.ToArray();
            // The whole body is decoded as UTF-8 only after all chunks arrive.
            string responseString = Encoding.UTF8.GetString(responseBytes);

            Exception exc = null;
            try
            {
                // Deserialize response
                JToken jsonReply = JToken.Parse(responseString);

                // Check if response doesn't hold error while parsing is successful
                if (jsonReply.Type != JTokenType.Array)
                {
                    // Either key marks an error, even if the other is absent.
                    if (JsonParseHelper.Contains((JObject)jsonReply, "error") || JsonParseHelper.Contains((JObject)jsonReply, "errorCode"))
                    {
                        string errorCode = JsonParseHelper.JsonDataGetStringSafe(jsonReply["errorCode"]);
                        string errorMessage = JsonParseHelper.JsonDataGetStringSafe(jsonReply["errorMessage"]);

                        if (errorCode == "1001")
                        {
                            // Error code "1001" maps to an invalid session so callers can tell it
                            // apart from other failures.
                            exc = new InvalidSessionException( errorMessage );
                        }
                        else if (errorCode == "GP0005")
                        {
                            exc = new ServiceException( responseString );
                        }
                        else
                        {
                            // Create a generic exception based on the full json
                            exc = new GenericException( jsonReply.ToString() );
                        }
                    }
                }

                // Check if response is properly signed 
                if( exc == null && requestState.validateResponse && !SecurityUtils.ValidatePayload(requestState.responseHeaders, jsonReply) )
                {
                    exc = new SecurityValidationFailedException();
                }
                      
            }
            catch (Exception)
            {
                exc = new ParsingFailedException(responseString);
            }


            OnServerReply onReply = requestState.onServerReply;
            // The raw body is passed even on error so callers can inspect it.
            _callbackQueue.Queue(() => onReply(responseString, exc));

            requestState.Dispose();
        }
    }
}
