/*
 * Coroutine that fetches an avatar image and stores its bytes in result.Value, or null on a null
 * url or any failure.
 */
using System.Collections;
using System.Collections.Generic;
using Lime;
using System.Net;
using System.IO;

namespace Match
{
    public class DownloadUtil
    {
        public static IEnumerator<object> DownloadAvatar(string url, TaskResult<byte[]> result)
        {
            if (url == null)
            {
                Logger.Write("Avatar loading error: url is null!");
                result.Value = null;
                yield break;
            }

                var request = WebRequest.Create(url);
                // Timeout is in milliseconds, so 10 seconds.
                request.Timeout = 10000;
                var r = request.BeginGetResponse(null, null);

                // Polls once per frame instead of blocking, so the caller must keep stepping the
                // enumerator until it ends.
                while (!r.IsCompleted)
                    yield return null;

                try
                {
                    // Request errors surface here, where they are logged with the url and turned
                    // into a null result.
                    var response = request.EndGetResponse(r);

                    using (var stream = new MemoryStream())
                    {
                        response.GetResponseStream()
                            .CopyTo(stream);

                        result.Value = stream.ToArray();
                        yield break;
                    }
                }
                catch (System.Exception e)
                {
                    Logger.Write(("Avatar loading error: " + e.Message));
                    Logger.Write("Avatar url: " + url);
                    result.Value = null;
                }
            
        }
    }
}
