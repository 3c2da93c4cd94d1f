/*
 * Holds shared static values and string helpers: the API key read from a file beside the
 * executable, the request URL built from it, ISO date and time formatting, an MD5 hex digest and
 * first-letter capitalization. Static fields initialize in text order, so APIKey is set before
 * Query uses it.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Weather_Slice
{
    static class Helpers
    {
        internal static string ProjectName = "weatherslice";
        internal static string DefaultTitle = "Weather Slice";

        // An explicit static constructor makes the fields below initialize at the first access,
        // inside the caller's try block, not earlier when the runtime compiles the caller.
        static Helpers() { }

        /// <summary>
        /// The file is read once, on first use of the class, and its contents are used exactly as
        /// read, including any trailing newline.
        /// </summary>
        internal static string APIKey = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "API Key"));

        internal static string ISOToTime(string ISODateTime)
        {
            // The result uses the current culture's short time pattern.
            return DateTime.Parse(ISODateTime, null, System.Globalization.DateTimeStyles.RoundtripKind).ToShortTimeString();
        }

        internal static string ISOToDate(string ISODateTime)
        {
            return DateTime.Parse(ISODateTime, null, System.Globalization.DateTimeStyles.RoundtripKind).ToShortDateString();
        }

        internal static string GetMD5Hash(string TextToHash)
        {
            // Null or empty input gives an empty string rather than a digest.
            if (TextToHash == null || TextToHash.Length == 0)
            {
                return string.Empty;
            }

            byte[] valueBytes = Encoding.Default.GetBytes(TextToHash);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(valueBytes);
            // BitConverter yields text like "A1-B2-..."; lowercasing and dropping dashes leaves 32
            // hex characters.
            return BitConverter.ToString(hash).ToLower().Replace("-", "");
        }
        
        internal static string UpperCaseFirstLetter(string Text)
        {
            // Needs at least one character; a null or empty string throws.
            String First = Text.Substring(0, 1);
            String Rest = Text.Substring(1, Text.Length - 1);
            return First.ToUpper() + Rest;
        }

        /// <summary>
        /// The checksum hashes the project name, key and city ID joined in that order.
        /// </summary>
        internal static string Query = "http://api.wetter.com/forecast/weather/city/" +
                                        Properties.Settings.Default.CityID +
                                        "/project/" + ProjectName + "/cs/" +
                                        GetMD5Hash(ProjectName + APIKey + Properties.Settings.Default.CityID);


    }

}
