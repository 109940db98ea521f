// Stand-in for the Facebook SDK for Unity (Facebook.Unity): a sign-in stand-in with one local user. Not the library; see README.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult { }

    public interface IGraphResult : IResult { }

    public interface IAppRequestResult : IResult { }

    // Every answer's RawResult is JSON: the body on success, {"error": ...} on an error, {"cancelled": true} when cancelled.
    internal sealed class Result : ILoginResult, IGraphResult, IAppRequestResult
    {
        public string Error { get; private set; }
        public string RawResult { get; private set; }
        public bool Cancelled { get; private set; }

        internal static Result Success(Dictionary<string, object> body)
        {
            return new Result { RawResult = JsonSerializer.Serialize(body) };
        }

        internal static Result Failure(string error)
        {
            return new Result { Error = error, RawResult = JsonSerializer.Serialize(new Dictionary<string, object> { { "error", error } }) };
        }

        internal static Result Cancel()
        {
            return new Result { Cancelled = true, RawResult = JsonSerializer.Serialize(new Dictionary<string, object> { { "cancelled", true } }) };
        }
    }

    public sealed class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; private set; }
        public DateTime ExpirationTime { get; private set; }
        internal string UserName { get; private set; }

        internal AccessToken(string userId, string userName, DateTime expirationTime)
        {
            UserId = userId;
            UserName = userName;
            ExpirationTime = expirationTime;
        }
    }

    // Signing in logs in the one local user named by the environment: FB_USER_ID (needed) and
    // FB_USER_NAME (the id when unset). With no FB_USER_ID the login answers an error. The user's
    // friends who play and those he may invite are FB_FRIENDS and FB_INVITABLE_FRIENDS ("id:name,..."). Every
    // call answers at once; nothing goes over the network.
    public static partial class FB
    {
        static int requestCount;

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            // onHideUnity and authResponse are ignored here, and onInitComplete runs before Init
            // returns; in the SDK, onHideUnity is called whenever Facebook's own UI hides or shows
            // the game.
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        // App events are not recorded.
        public static void ActivateApp() { }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            string userId = Environment.GetEnvironmentVariable("FB_USER_ID");
            string userName = Environment.GetEnvironmentVariable("FB_USER_NAME");
            Result result;
            if (string.IsNullOrEmpty(userId))
                result = Result.Failure("No Facebook user is set (FB_USER_ID)");
            else
            {
                AccessToken.CurrentAccessToken = new AccessToken(userId, string.IsNullOrEmpty(userName) ? userId : userName, DateTime.Now.AddDays(60));
                // Every permission asked for is reported back as granted, and none is checked.
                // With no permissions the list is empty.
                result = Result.Success(new Dictionary<string, object> {
                    { "user_id", userId },
                    { "granted_permissions", permissions == null ? new List<string>() : new List<string>(permissions) } });
            }
            callback?.Invoke(result);
        }

        public static void LogOut() => AccessToken.CurrentAccessToken = null;

        // Answers "me" (id, and name when asked) and the friend lists.
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            // method and formData are ignored. Only the query's path and its fields parameter pick
            // the answer, and the answer goes to the callback before API returns.
            callback?.Invoke(Graph(query));
        }

        static Result Graph(string query)
        {
            AccessToken token = AccessToken.CurrentAccessToken;
            if (token == null)
                return Result.Failure("Not logged in");
            string[] parts = query.TrimStart('/').Split('?');
            string path = parts[0].TrimEnd('/');
            if (path == "me/friends" || path == "me/invitable_friends")
                return Result.Success(new Dictionary<string, object> { { "data", Friends(path == "me/friends" ? "FB_FRIENDS" : "FB_INVITABLE_FRIENDS") } });
            if (path != "me")
                return Result.Failure("Unknown query: " + query);
            Dictionary<string, object> me = new Dictionary<string, object> { { "id", token.UserId } };
            string fields = "name";
            if (parts.Length > 1)
                foreach (string parameter in parts[1].Split('&'))
                    if (parameter.StartsWith("fields="))
                        fields = parameter.Substring("fields=".Length);
            foreach (string field in fields.Split(','))
            {
                if (field == "name")
                    me["name"] = token.UserName;
                else if (field != "id")
                    return Result.Failure("Unknown field: " + field);
            }
            return Result.Success(me);
        }

        // the friends a setting names, each with its id, name and picture
        static List<object> Friends(string setting)
        {
            List<object> friends = new List<object>();
            foreach (string friend in (Environment.GetEnvironmentVariable(setting) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] idName = friend.Split(':');
                Dictionary<string, object> picture = new Dictionary<string, object> { { "url", "https://graph.facebook.com/" + idName[0] + "/picture" } };
                friends.Add(new Dictionary<string, object> { { "id", idName[0] }, { "name", idName.Length > 1 ? idName[1] : idName[0] }, { "picture", new Dictionary<string, object> { { "data", picture } } } });
            }
            return friends;
        }

        // The request goes to the given ids (no one gets it); with none the dialog counts as cancelled.
        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null,
            IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "",
            FacebookDelegate<IAppRequestResult> callback = null)
        {
            // filters, excludeIds, maxRecipients, data and title are ignored. The request id is a
            // running count that starts at 1 within this process.
            List<string> recipients = to == null ? new List<string>() : new List<string>(to);
            Result result;
            if (AccessToken.CurrentAccessToken == null)
                result = Result.Failure("Not logged in");
            else if (recipients.Count == 0)
                result = Result.Cancel();
            else
            {
                requestCount++;
                result = Result.Success(new Dictionary<string, object> { { "request", requestCount.ToString() }, { "to", recipients } });
            }
            callback?.Invoke(result);
        }
    }

    public static class Utilities
    {
        public static bool TryGetValue<T>(IDictionary<string, object> dictionary, string key, out T value)
        {
            object found;
            if (dictionary.TryGetValue(key, out found) && found is T)
            {
                value = (T)found;
                return true;
            }
            value = default(T);
            return false;
        }
    }
}
