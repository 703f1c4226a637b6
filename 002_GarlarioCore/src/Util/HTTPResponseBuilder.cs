/*
 * Builds raw HTTP/1.1 response bytes: either a 200 OK with permissive CORS headers around a body
 * supplied by the caller, or a fixed HTML 404 page when no body is set. Callers set ContentType
 * and ResponseBody and then call BuildResponse, which encodes the header text as UTF-8 and joins
 * it with the body bytes.
 */
using System;
using System.Text;

namespace Garlario.Core.Util
{
    public class HTTPResponseBuilder
    {
        //Variables to generate a response
        private static Encoding enc = Encoding.UTF8;        
        public string ContentType;
        public byte[] ResponseHead;
        public byte[] ResponseBody;

        public byte[] BuildResponse()
        {  
            if (this.ResponseBody != null)
            {
                StringBuilder sb = new StringBuilder();
                // AppendLine ends each line with Environment.NewLine, which is CRLF on Windows.
                // The empty line appended last marks the end of the headers.
                sb.AppendLine("HTTP/1.1 200 OK");
                sb.AppendLine("Content-Type: " + this.ContentType);
                sb.AppendLine("Content-Length: " + this.ResponseBody.Length);
                sb.AppendLine("Access-Control-Allow-Origin: *");
                sb.AppendLine("Access-Control-Allow-Methods: GET, POST, OPTIONS, PUT, DELETE");
                sb.AppendLine("Allow: GET, POST, OPTIONS, PUT, DELETE");
                sb.AppendLine("");
                // ResponseHead is overwritten on every call that has a body.
                this.ResponseHead = enc.GetBytes(sb.ToString());
                byte[] result = new byte[ResponseHead.Length + this.ResponseBody.Length];
                System.Buffer.BlockCopy(this.ResponseHead, 0, result, 0, this.ResponseHead.Length);
                System.Buffer.BlockCopy(this.ResponseBody, 0, result, this.ResponseHead.Length, this.ResponseBody.Length);
                return result;
            }
            else
            {
                return this.Build404Response();
            }
        }

        public byte[] Build404Response()
        {
            StringBuilder sb = new StringBuilder();
            string notFoundBody = "<html><head><title>Error 404</title></head><body><h1>Resource not found.</h1></body></html>";
            sb.AppendLine("HTTP/1.1 404 NOT FOUND");
            sb.AppendLine("Content-Type: text/html");
            // AppendLine puts two newlines after the body, so both are counted. With a two-byte
            // newline, the length is the body's byte count plus 4.
            sb.AppendLine("Content-Length: " + (enc.GetByteCount(notFoundBody) + 2 * enc.GetByteCount(Environment.NewLine)));
            sb.AppendLine("");
            sb.AppendLine(notFoundBody);
            sb.AppendLine("");
            return enc.GetBytes(sb.ToString());
        }
    }
}
