/*
 * Builds and configures the client side of the API. A fluent setup chooses authentication, device
 * details, culture, timeout and notifications, and the constructor hands the configuration plus
 * four request handlers to a ClientFactory that creates the actual API clients. Before each
 * request, the handlers add correlation and request ids, an Accept-Language header, credentials
 * and, when enabled, a SignalR subscription for progress notifications under the request id.
 * Session and code authentication sign in lazily on the first request under a semaphore and keep
 * the resulting bearer token or cookie for later requests. Notifications received from the hub go
 * into one shared subject, which each NotificationsProxy filters by its own operation id.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using Refit;
using System.Reactive.Subjects;
using System.Globalization;

namespace ZalmeMex.Api.Client
{
   /// <summary>
   /// This is the signature every pre-request step uses; each step may edit the request headers and
   /// is awaited before the request is sent.
   /// </summary>
   internal delegate Task RequestHandler(HttpRequestMessage httpRequest, CancellationToken cancellationToken);

   public class WmsApiClient
   {
      /// <summary>
      /// None sends no credentials. Session and Code sign in with a user name and password or with
      /// a code. Manual takes the header from a caller-supplied function on every request.
      /// </summary>
      public enum AuthMode
      {
         None,
         Session,
         Code,
         Manual
      }

      internal class Configuration
      {
         public string UserName { get; set; }
         public string Password { get; set; }

         public string Host { get; set; }

         public AuthMode AuthMode { get; set; }

         public bool UseNotifications { get; set; }
         public Func<CultureInfo> UICultureProvider { get; set; }

         public RefitSettings RefitSettings { get; set; }
         public Func<AuthenticationHeaderValue> ProvideToken { get; set; }
         public Action<string> OnTokenAcquired { get; set; }

         public bool CompressResponse { get; set; }

         /// <summary>
         /// Two minutes unless WithDefaultRequestTimeout changes it.
         /// </summary>
         public TimeSpan DefaultRequestTimeout { get; set; } = TimeSpan.FromMinutes(2);

         public string DeviceName { get; set; }
         public string WmsVersion { get; set; }
         public string Os { get; set; }
      }

      public IClientFactory ApiClientFactory { get; }

      private const string CorrelationIdHeader = "X-Correlation-ID";
      private const string RequestIdHeader = "X-Request-ID";

      /// <summary>
      /// Allows one authentication check at a time, so concurrent first requests sign in only once.
      /// </summary>
      readonly SemaphoreSlim _authLock = new SemaphoreSlim(1, 1);
      readonly Configuration _config = new Configuration();
      readonly Subject<Notification> _notificationsSubject = new Subject<Notification>();
      private string _bearerToken;
      string _authCookie;
      bool _didAuth;
      private HubConnection _hubConnection;

      /// <summary>
      /// Create a new Api client object
      /// </summary>
      /// <param name="host"></param>
      /// <param name="compressResponse"></param>
      public WmsApiClient(string host, bool compressResponse, HttpMessageHandler httpClientHandler = null)
      {
         _config.Host = host;
         _config.CompressResponse = compressResponse;
         _config.AuthMode = AuthMode.None;

         _config.RefitSettings = new RefitSettings()
         {
            CollectionFormat = CollectionFormat.Multi,
            UrlParameterFormatterMap = { [typeof(ServiceInterfaces.Common.DynamicFilter)] = new DynamicFilterUrlParameterFormatter() },
            // Refit 16 wraps what the handler chain throws (WmsException, UnauthorizedException,
            // HttpRequestException) in ApiRequestException; passing it on unchanged keeps the
            // exceptions callers catch.
            TransportExceptionFactory = (request, exception, cancellationToken) => exception,
            ContentSerializer = new NewtonsoftJsonContentSerializer(
               new JsonSerializerSettings
               {
                  NullValueHandling = NullValueHandling.Ignore,
                  // DTOs equal by id (EntityDto.Equals): a line's back reference to its document is
                  // left out instead of being taken for a loop.
                  ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
               })
         };

         // The handlers are given to the factory in this order: request ids, culture,
         // authentication, notifications.
         ApiClientFactory = new ClientFactory(_config, httpClientHandler ?? DefaultHttpClientHeader, RequestIdsHandler, RequestCultureHandler, AuthHandler, NotificationsHandler);
      }

      /// <summary>
      /// Each read returns a new handler. Cookies are turned off so the Cookie header that
      /// AuthHandler sets by hand is sent as written instead of coming from a cookie container.
      /// </summary>
      public static HttpClientHandler DefaultHttpClientHeader { get { return new HttpClientHandler() { UseCookies = false, AutomaticDecompression = DecompressionMethods.GZip }; } }

      /// <summary>
      /// Disable authentication
      /// </summary>
      /// <returns></returns>
      public WmsApiClient WithNoneAuth()
      {
         _config.AuthMode = AuthMode.None;
         // Clears the user name, bearer token and password in one chained assignment and marks the
         // client as not authenticated, so no credentials are sent.
         _config.UserName = _bearerToken = _config.Password = null;
         _didAuth = false;
         return this;
      }

      public WmsApiClient WithDeviceDetails(string deviceName, string wmsVersion, string os)
      {
         _config.DeviceName = deviceName;
         _config.WmsVersion = wmsVersion;
         _config.Os = os;

         return this;
      }

      /// <summary>
      /// Use user/password authentication
      /// </summary>
      /// <param name="userName"></param>
      /// <param name="password"></param>
      /// <param name="onTokenAcquired">a function that store the session token</param>
      /// <returns></returns>
      public WmsApiClient WithSessionAuth(string userName, string password, string? token = null, Action<string>? onTokenAcquired = null)
      {
         _config.AuthMode = AuthMode.Session;
         _config.UserName = userName;
         _config.Password = password;
         _config.OnTokenAcquired = onTokenAcquired;

        // A token passed in is reused as is and sign-in is skipped. Without one, the stored token
        // and cookie are cleared so the next request signs in with the new credentials.
        if (token != null)
        {
            _bearerToken = token;
            _didAuth = true;
        }
        else
        {
            _bearerToken = null;
            _authCookie = null;
            _didAuth = false;
        }

         return this;
      }

      /// <summary>
      /// Use code authentication
      /// </summary>
      /// <param name="code"></param>
      /// <param name="onTokenAcquired">a function that store the session token</param>
      /// <returns></returns>
      public WmsApiClient WithSessionAuth(string code, Action<string>? onTokenAcquired = null, string? token = null)
      {
         _config.AuthMode = AuthMode.Code;
         // The code is kept in UserName and sent as the Barcode field of the sign-in payload.
         _config.UserName = code;
         _config.OnTokenAcquired = onTokenAcquired;
         
         if (token != null)
        {
            _bearerToken = token;
            _didAuth = true;
        }
        else
        {
            _bearerToken = null;
            _authCookie = null;
            _didAuth = false;
        }

         return this;
      }

      /// <summary>
      /// Manually provide the authorization header
      /// </summary>
      /// <param name="provideToken">the JWT token provider</param>
      /// <param name="onTokenAcquired">a function that store the session token</param>
      /// <returns></returns>
      public WmsApiClient WithManualAuth(Func<AuthenticationHeaderValue> provideToken, Action<string>? onTokenAcquired = null)
      {
         _config.AuthMode = AuthMode.Manual;
         _config.OnTokenAcquired = onTokenAcquired;
         // The provider is called on every request; when it returns null, the request goes out
         // without an Authorization header.
         _config.ProvideToken = provideToken;

         return this;
      }

      /// <summary>
      /// Manually provide the authorization header
      /// </summary>
      /// <param name="token">the JWT token</param>
      /// <returns></returns>
      public WmsApiClient WithTokenAuth(string token)
      {
         // Marks the client as authenticated with the given token, so AuthHandler sends it without
         // signing in; the stored user name and password stay as they were.
         _config.AuthMode = AuthMode.Session;
         _bearerToken = token;
         _didAuth = true;

         return this;
      }

      public WmsApiClient WithNotifications()
      {
         _config.UseNotifications = true;
         return this;
      }

      public WmsApiClient WithDefaultRequestTimeout(TimeSpan timeout)
      {
         _config.DefaultRequestTimeout = timeout;
         return this;
      }

      public WmsApiClient WithCurrentUICulture()
      {
         _config.UICultureProvider = () => CultureInfo.CurrentUICulture;

         return this;
      }

      public WmsApiClient WithUICulture(CultureInfo uiCulture)
      {
         _config.UICultureProvider = () => uiCulture;

         return this;
      }

      /// <summary>
      /// The proxy sets its operation id as the current flow's request id, so it has to be created
      /// before sending the request whose progress it is meant to follow.
      /// </summary>
      public NotificationsProxy<T> GetNotificationProxy<T>()
      {
         return new NotificationsProxy<T>(_notificationsSubject.AsObservable());
      }

      Task RequestIdsHandler(HttpRequestMessage request, CancellationToken cancellationToken)
      {
         // The operation context is disposed right after its correlation id is read.
         using (var context = OperationContext.Get())
         {
            request.Headers.Add(CorrelationIdHeader, context.Data.CorrelationId.ToString());
            request.Headers.Add(RequestIdHeader, RequestContext.GetRequestId().ToString());
         }

         return Task.CompletedTask;
      }

      Task RequestCultureHandler(HttpRequestMessage request, CancellationToken cancellationToken)
      {
         if (_config.UICultureProvider != null)
         {
            // Only the two-letter language code is sent, for example "de" for a de-CH culture.
            var cultureName = _config.UICultureProvider.Invoke().TwoLetterISOLanguageName;
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(cultureName));
         }

         return Task.CompletedTask;
      }

      async Task AuthHandler(HttpRequestMessage request, CancellationToken cancellationToken)
      {
         if (_config.AuthMode == AuthMode.Code || _config.AuthMode == AuthMode.Session)
         {
            // Waiting may throw on cancellation before the try block; in that case the semaphore
            // was never taken and is not released.
            await _authLock.WaitAsync(cancellationToken);
            try
            {
               if (!_didAuth)
               {
                  await Authenticate(cancellationToken);
               }

               // A bearer token takes precedence over the cookie. If sign-in produced neither, the
               // request is sent without credentials and the next request tries to sign in again.
               if (_bearerToken != null)
                  request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _bearerToken);
               else if (_authCookie != null)
                  request.Headers.Add("Cookie", _authCookie);
            }
            finally
            {
               _authLock.Release();
            }
         }
         else if (_config.AuthMode == AuthMode.Manual)
         {
            var token = _config.ProvideToken.Invoke();
            
            if(token != null)
               request.Headers.Authorization = token;
         }
      }

      private async Task NotificationsHandler(HttpRequestMessage request, CancellationToken cancellationToken)
      {
        // Reading the request id creates one for the current flow if it is missing; it is the same
        // id that RequestIdsHandler already put in the header.
        var requestId = RequestContext.GetRequestId().ToString();

         if (!_config.UseNotifications)
            return;

         if (_hubConnection == null)
            await ConnectToNotificationsHub(cancellationToken);

         // A connection that has dropped or is reconnecting is replaced by a newly built and
         // started one instead of waiting for the automatic reconnect.
         if (_hubConnection.State is HubConnectionState.Disconnected or HubConnectionState.Reconnecting)
         {
            try
            {
               await ConnectToNotificationsHub(cancellationToken);
            }
            catch (HttpRequestException hre)
            {
               throw new WmsException(ErrorMessages.ErrorWhileConnectingApi, hre);
            }
         }

         // Tells the hub to push notifications for this request id, which the proxy for that id
         // then picks up from the shared subject.
         await _hubConnection.SendAsync("SubscribeForNotifications", requestId, cancellationToken);
      }

      private async Task ConnectToNotificationsHub(CancellationToken cancellationToken)
      {
         _hubConnection = new HubConnectionBuilder()
             .WithUrl(Combine(_config.Host, "/hubs/progress-notifications"))
             .WithAutomaticReconnect()
             .Build();

         // The handler is attached before StartAsync so no message sent after the connection opens
         // is missed. Every message, for any operation, goes into the shared subject.
         _hubConnection.On<Guid, string, int, string>("ReceiveNotification", (operationId, topic, seqNumber, message) =>
                                                                             {
                                                                                _notificationsSubject.OnNext(new Notification(operationId, topic, seqNumber, message));
                                                                             });

         await _hubConnection.StartAsync(cancellationToken);
      }

      /// <summary>
      /// Joins the two parts with exactly one slash: "host/" and "/hubs/p" give "host/hubs/p".
      /// </summary>
      public static string Combine(string uri1, string uri2)
      {
         uri1 = uri1.TrimEnd('/');
         uri2 = uri2.TrimStart('/');

         return uri1 + "/" + uri2;
      }

      async Task Authenticate(CancellationToken cancellationToken)
      {
         // This client is made directly from the host and settings, not through ApiClientFactory,
         // so the sign-in request does not pass through AuthHandler, which holds the semaphore at
         // this point.
         var authApi = RestService.For<IAuthApi>(_config.Host, _config.RefitSettings);

         ApiResponse<UserToken> authResponse;

         try
         {
            AuthenticationPayload authenticationPayload;
            switch (_config.AuthMode)
            {
               case AuthMode.Session:
               // Manual mode builds the same user name and password payload as Session.
               case AuthMode.Manual:
                  authenticationPayload = new AuthenticationPayload { UserName = _config.UserName, Password = _config.Password };
                  break;
               case AuthMode.Code:
                  authenticationPayload = new AuthenticationPayload { Barcode = _config.UserName };
                  break;
               default:
                  // None, and any other mode, has no sign-in payload.
                  throw new ArgumentOutOfRangeException();
            }

            authenticationPayload.DeviceName = _config.DeviceName;
            authenticationPayload.WmsVersion = _config.WmsVersion;
            authenticationPayload.Os = _config.Os;

            authResponse = await authApi.SignIn(authenticationPayload, cancellationToken);
            authResponse.ThrowExceptionFromResponse();
         }
         catch (HttpRequestException hre)
         {
            throw new WmsException(ErrorMessages.ErrorWhileConnectingApi, hre);
         }

         if (authResponse.Headers.TryGetValues("Set-Cookie", out var cookies))
         {
            // The whole Set-Cookie value is kept and later sent back as the Cookie header; the
            // token inside it is extracted only to pass to OnTokenAcquired.
            _authCookie = cookies.FirstOrDefault(c => c.StartsWith("zalmeMexApi"));

            if (_authCookie != null)
            {
               // Group 1 is the value between "zalmeMexApi=" and the first ";". A cookie with no
               // ";" gives an empty token.
               var regex = new Regex("zalmeMexApi=(.*?)?;", RegexOptions.Compiled);
               var token = regex.Match(_authCookie).Groups[1].Value;
               _config.OnTokenAcquired?.Invoke(token);
               _didAuth = true;
            }
         }
         // This is tried only when the cookie did not authenticate. The body token below is
         // consulted only when the response also has no Authorization header.
         if (!_didAuth && authResponse.Headers.TryGetValues("Authorization", out var headers))
         {
            var header = headers.FirstOrDefault(h => h.StartsWith("Bearer", StringComparison.OrdinalIgnoreCase));
            if (header != null)
            {
               // Skips the seven characters of "Bearer ", so "Bearer abc" gives "abc".
               _bearerToken = header.Substring(7);

               _config.OnTokenAcquired?.Invoke(_bearerToken);
                _didAuth = true;
            }
         }
         else if (!_didAuth && authResponse.IsSuccessStatusCode)
         {
            if (!string.IsNullOrWhiteSpace(authResponse.Content.Token))
            {
               _bearerToken = authResponse.Content.Token;
               _config.OnTokenAcquired?.Invoke(_bearerToken);
               _didAuth = true;
            }
         }
      }

      /// <summary>
      /// Reports true after a successful sign-in or whenever a token was supplied, without checking
      /// that token with the server.
      /// </summary>
      public bool IsLogged()
      {
         return _didAuth;
      }
   }
}
