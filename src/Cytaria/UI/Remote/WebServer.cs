/*
 * Exposes an HTTP endpoint on port 9000 through which a client authenticated with Basic
 * credentials can ask for a system shutdown or reboot with a POST to /v1/system/shutdown or
 * /v1/system/reboot carrying a reason query parameter. The listener is built lazily on the first
 * Start or Stop, and bound either to a configured address or to the host's first non-loopback IPv4
 * address. Start begins one asynchronous accept, and OnGetContext hands each request to OnRequest
 * before arming the next accept, so requests are handled one after another in a chain. OnRequest
 * checks the request, echoes the parsed command as JSON, and then queues it with the UI manager.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Third;
using Third.Common;

namespace Cytaria.UI.Remote
{
    public class WebServer
    {
        /// <summary>
        /// Lazy defers the configuration read and DNS lookup until Value is first read, which
        /// happens in Start or Stop.
        /// </summary>
        private readonly Lazy<HttpListener> _listener;

        internal WebServer()
        {
            _listener = new Lazy<HttpListener>(() =>
            {
                // With Basic, the listener only parses the credentials into an
                // HttpListenerBasicIdentity; the comparison against the configured account is done
                // in OnRequest.
                var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };

                // A configured address (WebServer.Address in appSettings) is used as it is.
                var address = AppConfigHelper.GetValue<string>("WebServer.Address");
                if (!string.IsNullOrEmpty(address))
                {
                    listener.Prefixes.Add("http://" + address + ":9000/");
                    return listener;
                }

                // Only IPv4 addresses are considered.
                var hostAddress = Dns.GetHostAddresses(Dns.GetHostName()).Where(x => x.AddressFamily == AddressFamily.InterNetwork);

                foreach (var ip in hostAddress)
                {
                    var ipAddress = ip.ToString();

                    // Loopback addresses are skipped and the first remaining address is taken; if
                    // there is none, no prefix is added, and Start and Stop both return false.
                    if (ipAddress.StartsWith("127."))
                        continue;
                    
                    listener.Prefixes.Add("http://" + ipAddress + ":9000/");
                    break;
                }

                return listener;
            });
        }

        public bool Start()
        {
            // A listener without a prefix is never started.
            if (!_listener.Value.Prefixes.Any())
                return false;

            try
            {
                _listener.Value.Start();
                Logger.Process.Info("REST server started.");
                // Passing the listener as state lets the callback check IsListening on the same
                // instance.
                _listener.Value.BeginGetContext(OnGetContext, _listener.Value);
            }
            catch (Exception exc)
            {
                Logger.Process.Error("REST server cannot start.");
                Logger.Process.Debug(exc.ToString());
                return false;
            }

            return true;
        }

        public bool Stop()
        {
            if (!_listener.Value.Prefixes.Any())
                return false;

            try
            {
                _listener.Value.Stop();
                _listener.Value.Close();
                Logger.Process.Info("REST server stopped.");
            }
            catch (Exception exc)
            {
                Logger.Process.Error("REST server cannot stop.");
                Logger.Process.Debug(exc.ToString());
                return false;
            }

            return true;
        }

        private void OnGetContext(IAsyncResult ar)
        {
            try
            {
                // Once the listener is stopped, the pending accept completes here and the method
                // returns without arming another accept, which ends the chain.
                if (!((HttpListener)ar.AsyncState).IsListening)
                    return;

                // OnRequest finishes before the next accept is armed, so only one request is
                // processed at a time. OnRequest catches its own exceptions, so only an
                // HttpListenerException from ending or re-arming the accept breaks the chain.
                OnRequest(((HttpListener)ar.AsyncState).EndGetContext(ar));
                _listener.Value.BeginGetContext(OnGetContext, _listener.Value);
            }
            catch (HttpListenerException exc)
            {
                Logger.Process.Warn("HTTP listener caught exception.");
                Logger.Process.Debug(exc.ToString());
            }
        }

        private static void OnRequest(HttpListenerContext context)
        {
            try
            {
                var request = context.Request;
                var response = context.Response;

                try
                {
                    Logger.Process.Info($"HTTP: {request.RemoteEndPoint} -> {request.LocalEndPoint}");
                    Logger.Process.Info("HTTP: " + request.UserAgent);
                    Logger.Process.Info($"HTTP: {request.Url} {request.HttpMethod}");

                    // Only the account of WebServer.UserName and WebServer.Password (appSettings) may
                    // shut the machine down or restart it; without a password set no client may.
                    var identity = context.User?.Identity as HttpListenerBasicIdentity;
                    var password = AppConfigHelper.GetValue<string>("WebServer.Password");
                    // The checks run in a fixed order, so a request that fails several of them
                    // gets the status of the first: 401, then 405, then 406, then 400.
                    if (identity == null || string.IsNullOrEmpty(password)
                        || identity.Name != AppConfigHelper.GetValue<string>("WebServer.UserName") || identity.Password != password)
                    {
                        SendError(response, 401, "Unauthorized");
                        return;
                    }

                    if (request.HttpMethod != "POST")
                    {
                        SendError(response, 405, "Unsupported " + request.HttpMethod + " method");
                        return;
                    }

                    // A missing or empty reason gives 406.
                    if (!request.QueryString.HasKeys() || string.IsNullOrEmpty(request.QueryString["reason"]))
                    {
                        SendError(response, 406, "Expected reason parameter");
                        return;
                    }

                    if (string.IsNullOrEmpty(request.Url.LocalPath) || string.IsNullOrEmpty(request.Url.Query))
                    {
                        SendError(response, 400, "Bad format");
                        return;
                    }

                    var reason = request.QueryString["reason"];
                    if (reason == null)
                    {
                        SendError(response, 406, "Expected reason parameter");
                        return;
                    }

                    var bootModeStr = request.QueryString["boot_mode"];
                    // Without boot_mode the default is CommandCenter; only the two exact,
                    // case-sensitive names are accepted, so maintenancemode gives 400.
                    var bootMode = BootMode.CommandCenter;
                    if (bootModeStr != null)
                    {
                        switch (bootModeStr)
                        {
                            case "MaintenanceMode":
                                bootMode = BootMode.MaintenanceMode;
                                break;
                            case "CommandCenter":
                                bootMode = BootMode.CommandCenter;
                                break;
                            default:
                                SendError(response, 400, "Expected \"MaintenanceMode\" or \"CommandCenter\"");
                                return;
                        }
                    }

                    var delayStr = request.QueryString["delay"];
                    // Without delay the default is 10000 ms. delay=5000 gives 5000, while delay=5s
                    // fails to parse and gives 400.
                    var delay = 10000;
                    if (delayStr != null)
                    {
                        if (!int.TryParse(delayStr, out delay))
                        {
                            SendError(response, 400, "Expected delay time in milliseconds");
                            return;
                        }
                    }

                    if (!request.Url.Segments.Any())
                    {
                        SendError(response, 400, "Bad format");
                        return;
                    }

                    // For /v1/system/reboot the segments are "/", "v1/", "system/" and "reboot". A
                    // trailing slash turns the last segment into "reboot/", which falls through to
                    // the default case below.
                    if (request.Url.Segments.Length < 4 
                        || string.IsNullOrEmpty(request.Url.Segments[1]) || request.Url.Segments[1] != "v1/"
                        || string.IsNullOrEmpty(request.Url.Segments[2]) || request.Url.Segments[2] != "system/" 
                        || string.IsNullOrEmpty(request.Url.Segments[3]))
                    {
                        SendError(response, 400, "Unsupported path");
                        return;
                    }

                    ControlCommand command;

                    switch (request.Url.Segments[3])
                    {
                        case "shutdown":
                            command = ControlCommand.SystemShutdown;
                            break;
                        case "reboot":
                            command = ControlCommand.SystemReboot;
                            break;
                        default:
                            SendError(response, 400, "Bad format");
                            return;
                    }

                    Logger.Process.Info($"HTTP: {request.RemoteEndPoint} requested {command} {bootMode} (reason:{reason})");

                    // send response
                    response.StatusCode = (int)HttpStatusCode.OK;
                    response.ContentType = "application/json";
                    // The body is built by hand, and delay is written as a quoted string, for
                    // example
                    // {"command":"SystemReboot","boot_mode":"CommandCenter","delay":"10000","reason":"update"}.
                    var sb = new StringBuilder();
                    sb.Append("{");
                    sb.Append($"\"command\":\"{command}\",");
                    sb.Append($"\"boot_mode\":\"{bootMode}\",");
                    sb.Append($"\"delay\":\"{delay}\",");
                    sb.Append("\"reason\":\"" + request.QueryString["reason"] + "\"");
                    sb.Append("}");
                    var buffer = Encoding.UTF8.GetBytes(sb.ToString());
                    response.OutputStream.Write(buffer, 0, buffer.Length);

                    // The command is queued only after the response body is written. If queueing
                    // throws, the client has already received the body, and the exception is
                    // logged by the outer catch.
                    Cytaria.UI.Manager.Instance.EnqueueControlRequest(command, bootMode, delay);
                }
                finally
                {
                    // The stream is closed on every path, including the early error returns, and
                    // that close is what sends the status set by SendError.
                    response.OutputStream.Close();
                }
            }
            catch (Exception exc)
            {
                Logger.Process.Warn("HTTP request caught exception.");
                Logger.Process.Debug(exc.ToString());
            }
        }

        /// <summary>
        /// Sets the status code and description with an empty body, and leaves closing the stream
        /// to the caller's finally.
        /// </summary>
        private static void SendError(HttpListenerResponse response, int statusCode, string statusResponse)
        {
            response.ContentLength64 = 0;
            response.StatusCode = statusCode;
            response.StatusDescription = statusResponse;
        }
    }
}
