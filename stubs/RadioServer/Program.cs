// Stand-in for the radio server's HTTP side: the SOAP 1.1 endpoint and the generated audio streams, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace RadioServer
{
    public class SoapFault : Exception
    {
        public string Detail;

        public SoapFault(string code, string detail) : base(code)
        {
            Detail = detail;
        }
    }

    public static class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private static int[] ports = new int[6];
        private static Radio radio;

        // Ports: soap, then audio stream and the four user-mode streams (default soapPort+1 .. soapPort+5).
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: RadioServer.exe <soapPort> [streamPort [userModePort1 .. userModePort4]]");
                return 1;
            }
            for (int i = 0; i < ports.Length; i++)
                ports[i] = args.Length > i ? int.Parse(args[i]) : ports[0] + i;
            radio = new Radio(AppDomain.CurrentDomain.BaseDirectory, ports);

            HttpListener listener = new HttpListener();
            foreach (int port in ports)
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on " + ports[0]);
            while (true)
            {
                Thread thread = new Thread(handle);
                thread.IsBackground = true;
                thread.Start(listener.GetContext());
            }
        }

        private static void handle(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            try
            {
                int index = Array.IndexOf(ports, context.Request.LocalEndPoint.Port);
                if (index == 0)
                    answerSoap(context);
                else
                    stream(context.Response, index);
            }
            catch (Exception ex)
            {
                // a stream client that went away ends here
                if (!(ex is IOException || ex is HttpListenerException))
                    Console.Error.WriteLine(ex);
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private static void answerSoap(HttpListenerContext context)
        {
            string method = "";
            string body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = null;
                XmlNode soapBody = request.GetElementsByTagName("Body", SoapNs)[0];
                foreach (XmlNode node in soapBody.ChildNodes)
                    if (call == null && node is XmlElement)
                        call = (XmlElement)node;
                method = call.LocalName;
                Dictionary<string, string> arguments = new Dictionary<string, string>();
                foreach (XmlNode node in call.ChildNodes)
                    if (node is XmlElement)
                        arguments[node.LocalName] = node.InnerText;

                string result = radio.Call(method, arguments);
                body = "<" + method + "Response xmlns=\"urn:radio\">"
                    + (result == null ? "" : "<" + method + "Result>" + result + "</" + method + "Result>")
                    + "</" + method + "Response>";
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                // Without <detail> Mono's client raises SoapHeaderException, with it SoapException.
                SoapFault fault = ex as SoapFault;
                if (fault == null)
                {
                    Console.Error.WriteLine(method + ": " + ex);
                    fault = new SoapFault("BADREQUEST", null);
                }
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(fault.Message) + "</faultstring>"
                    + (fault.Detail == null ? "" : "<detail>" + SecurityElement.Escape(fault.Detail) + "</detail>") + "</soap:Fault>";
                context.Response.StatusCode = 500;
            }
            byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs
                + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }

        // Endless raw 8-bit unsigned PCM, 8000 samples/s, a sine tone whose pitch tells the port; paced in real time.
        private static void stream(HttpListenerResponse response, int index)
        {
            response.ContentType = "application/octet-stream";
            response.SendChunked = true;
            byte[] block = new byte[800];
            double step = 2 * Math.PI * (220 * (index + 1)) / 8000.0;
            double phase = 0;
            while (true)
            {
                for (int i = 0; i < block.Length; i++)
                {
                    block[i] = (byte)(128 + 100 * Math.Sin(phase));
                    phase = (phase + step) % (2 * Math.PI);
                }
                response.OutputStream.Write(block, 0, block.Length);
                response.OutputStream.Flush();
                Thread.Sleep(100);
            }
        }
    }
}
