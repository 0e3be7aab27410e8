/*
 * Fetches a URL over HTTP and returns the body as one string, or null when the status is not 200
 * or any exception is thrown during the request.
 */
using System;
using Java.IO;
using Java.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Text;
namespace daltato.com.mod
{
    public class Helper
    {
        /// <summary>
        /// Shared by every Helper instance and cleared at the start of each call, so a failed or
        /// non-OK request returns null.
        /// </summary>
        private static String sresponse = null;        
        public Helper()
        {
        }

        public String GetHTTPData(String urlString)
        {
            sresponse = null;
            try
            {
                var url = new URL(urlString);
                // This using statement covers only the if that follows, so the connection is
                // disposed whether or not the status is OK.
                using (HttpURLConnection connection = (HttpURLConnection)url.OpenConnection())

                    if (connection.ResponseCode == HttpStatus.Ok)
                    {
                        BufferedReader r = new BufferedReader(new InputStreamReader(connection.InputStream));
                        StringBuilder total = new StringBuilder();
                        String line;
                        // ReadLine strips line endings and nothing adds them back, so a body of
                        // "a\nb" comes back as "ab".
                        while ((line = r.ReadLine()) != null)
                        {
                            total.Append(line);
                        }
                        sresponse = total.ToString();
                        connection.Disconnect();
                    }
            }
            catch (Exception)
            {
            }
            return sresponse;
        }
    }
}
