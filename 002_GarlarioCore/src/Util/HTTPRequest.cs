/*
 * Parses raw HTTP request text into method, path, query string, headers and body, and can turn
 * such an object back into request text. The parsing constructor walks CRLF-separated lines and
 * uses the private flags validMethod and captureBody as a small state machine. Nothing counts
 * until a GET or POST request line matches; after that, lines are headers up to a blank line, and
 * for POST the lines after that blank line form the body until the next blank line. ToString
 * rebuilds an HTTP/1.1 request from the properties and adds Content-Length itself for POST bodies.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Garlario.Core.Util
{
    public class HTTPRequest
    {        
        public const string GET = "GET";
        public const string POST = "POST";

        public string Method { get; set; }
        public string Path { get; set; }
        public string Querystring { get; set; }
        public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>();
        public string Body { get; set; }

        //ParserState
        private bool validMethod;
        private bool captureBody = false;

        public HTTPRequest()
        {

        }

        /// <summary>
        /// Example: "POST /api?x=1 HTTP/1.1\r\nHost: a\r\n\r\n{\"k\":1}\r\n\r\n" yields Method
        /// POST, Path "/api", Querystring "x=1", one Host header and Body {"k":1}. A null string
        /// leaves every property at its default.
        /// </summary>
        public HTTPRequest(string str)
        {
            if (str != null)
            {
                var lines = str.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                foreach (var line in lines)
                {
                    //Check if first line. Get the method and address then.
                    string regex = "^(GET|POST)\\s+(\\/[^\\s\\?]*)(\\?([^\\s]+))?\\s+HTTP/\\d\\.\\d$";
                    // Group 2 is the path up to any "?" or whitespace, and group 4 is the query
                    // text without the "?". Without a query, group 4 is unmatched and its ToString
                    // gives "", so Querystring becomes empty rather than null.
                    var match = Regex.Match(line, regex);
                    if (match.Success)
                    {
                        this.validMethod = true;
                        this.Path = match.Groups[2].ToString();
                        this.Querystring = match.Groups[4].ToString();
                        if (match.Groups[1].ToString() == GET)
                        {
                            this.Method = GET;
                        }
                        else if (match.Groups[1].ToString() == POST)
                        {
                            this.Method = POST;
                        }
                    }
                    else if (this.validMethod)
                    {
                        //if blank we begin to capture the body, we should have reached the end of the header.
                        regex = "^$";
                        // This point is reached only after a request line has matched, so any
                        // lines before it are dropped. For GET, a blank line ends parsing. For
                        // POST, the first blank line switches to body capture and the next one
                        // ends parsing, so the captured body cannot contain a blank line.
                        match = Regex.Match(line, regex);
                        if (match.Success)
                        {
                            //Done parsing. break.
                            if ((this.Method == POST) && (this.captureBody == false))
                            {
                                this.captureBody = true;
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (!this.captureBody)
                        {
                            //Get headers
                            regex = @"^([^:]+):\s*(.+)$";
                            match = Regex.Match(line, regex);
                            if (match.Success)
                            {
                                // Dictionary.Add throws ArgumentException when the same header
                                // name appears twice, which aborts the constructor.
                                this.Headers.Add(match.Groups[1].ToString(), match.Groups[2].ToString());
                            }
                        }                        

                        if (this.captureBody && line != "")
                        {
                            // Body lines are joined with no separator, so a body spread over
                            // several lines loses its line breaks.
                            this.Body += line;
                        }                               
                    }
                }
            }
        }

        internal void AddHeader(string key, string value)
        {
            this.Headers.Add(key, value);
        }

        public override string ToString()
        {
            string str = "";
            string pathAndQuerystring = this.Path;
            // Any non-null Querystring adds a "?", including the empty string the parser stores
            // for a request without a query.
            if (this.Querystring != null)
            {
                pathAndQuerystring = this.Path + "?" + this.Querystring;
            }
            str += this.Method + " " + pathAndQuerystring + " HTTP/1.1\r\n";

            foreach (KeyValuePair<string, string> pair in this.Headers)
            {
                str += pair.Key + ": " + pair.Value + "\r\n";
            }

            if ((this.Body != null) && (this.Method == POST))
            {
                // The length is the body's character count, which equals its byte count only for
                // single-byte text.
                str += "Content-Length: " + this.Body.Length + "\r\n";
            }
            str += "\r\n";

            // The body is written only for POST, so a GET object that has a Body serializes
            // without it.
            if ((this.Body != null) && (this.Method == POST))
            {
                str += this.Body;
                str += "\r\n\r\n";
            }

            return str;
        }

        private void displayRequest()
        {
            foreach (KeyValuePair<string, string> pair in this.Headers)
            {
            }
        }
    }
}
