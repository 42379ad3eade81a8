/*
 * Posts form-encoded text to a URL and converts strings to and from the urlencoded form. HttpPost
 * writes the request body and then reads the reply. A WebException in either stage makes it return
 * false and puts the exception message in result. Encode escapes every character outside letters,
 * digits and -_.!~*'(). Decode turns plus signs back into spaces and expands %XX pairs.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;
using System.Text;
using System.Globalization;

namespace GALDEVIOInternal
{
    public class UrlHelper
    {
        /// <summary>
        /// result receives the server's response text, or the error text when the returned bool is
        /// false.
        /// </summary>
        public static bool HttpPost(string uri, string parameters, ref string result)
        {
            var webRequest = WebRequest.Create(uri);
            
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // ASCII encoding turns any non-ASCII character into '?', so parameters are expected to
            // be escaped already, for example by Encode.
            byte[] bytes = Encoding.ASCII.GetBytes(parameters);
            
            bool returnCode = true;
            Stream os = null;
            try
            { // send the Post
                webRequest.ContentLength = bytes.Length; //Count bytes to send
                os = webRequest.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);         //Send it
            }
            catch (WebException ex)
            {
                returnCode = false;
                result = ex.Message;
            }
            finally
            {
                if (os != null)
                {
                    os.Close();
                }
            }

            // The response is still read after a failed send. A second WebException here
            // overwrites result with its own message.
            try
            { // get the response
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    if (webResponse != null)
                    {
                        using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                        {
                            result = sr.ReadToEnd().Trim();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                returnCode = false;
                result = ex.Message;
            }
            return returnCode;
        }

        const string format = "0-9a-zA-Z{0}";
        const string dontEscape = @"-_.!~*'()";
        /// <summary>
        /// The character set is built once. The pattern matches a single character outside it, and
        /// each such match goes to EncodeEvaluator.
        /// </summary>
        static readonly string unreservedChars = String.Format(format, Regex.Escape(dontEscape));
        static readonly string pattern = String.Format("[^{0}]", unreservedChars);

        public static string Encode(string str)
        {
            return Regex.Replace(str, pattern, new MatchEvaluator(EncodeEvaluator));
        }

        static string EncodeEvaluator(Match match)
        {
            if (match.Value == " ")
            {
                return "+";
            }
            // Space becomes "+", and other characters become %XX of their code, e.g. '&' becomes
            // "%26"; a code above 0xFF becomes %XX for each byte of its UTF-8 form.
            if (match.Value[0] <= 0xFF)
            {
                return String.Format("%{0:X2}", Convert.ToInt32(match.Value[0]));
            }
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(match.Value))
            {
                sb.AppendFormat("%{0:X2}", b);
            }
            return sb.ToString();
        }
        public static string Decode(string str)
        {
            var decodeEvaluator = new MatchEvaluator(DecodeEvaluator);
            // Plus signs become spaces before the percent escapes are expanded, so an encoded %2B
            // still comes back as '+'.
            str = str.Replace('+', ' ');
            return Regex.Replace(str, @"%[0-9a-zA-Z][0-9a-zA-Z]", decodeEvaluator);
        }

        static string DecodeEvaluator(Match match)
        {
            // The two characters after % are parsed as hex and become the character with that
            // code, e.g. %26 gives '&'.
            return Convert.ToChar(Int32.Parse(match.Value.Substring(1), NumberStyles.HexNumber)).ToString();
        }
    }
}
