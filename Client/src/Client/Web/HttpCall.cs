/*
 * Builds a GetNotice request, signs its PreSign with MD5Check and a fixed key, and posts it to
 * Url, returning the typed response.
 */
using System;
using CCore;
using CSUtility;
using CSUtility.Support;

namespace Client.Web
{
    public class HttpCall
    {
        public enum CommandType : int
        {
            Common = 0,
            GetNotice = 1,
        }

        public static string Url => "http://localhost:8089/";

        public static WebResponseBase GetNoticeCommad()
        {
            var request = new WebRequestBase();
            request.Type = (int)CommandType.GetNotice;
            // Type is set first because PreSign includes it; setting it after signing would change
            // the signed string.
            request.Sign = MD5Check.Sign(request.PreSign, "SIGN_KEY_PLACEHOLDER");

            return WebPostManager.CallWebServerPost<WebResponseBase, WebRequestBase>(request, Url);
        }
    }
}
