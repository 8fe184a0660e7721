// Stand-in for the licence server that garretor.ws_soft.SoftClient calls, a SOAP web service.
// It listens on the address of config.ini's url, answers GT with its clock and refuses every
// other call: nothing makes it grant a licence.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using garretor;

namespace SoftServer
{
    public class Server
    {
        public const string Refusal = "授权服务器拒绝了此请求。";

        private HttpListener listener = new HttpListener();

        public Server()
        {
            Uri url = new Uri(Soft.IniRead("soft", "url"));
            listener.Prefixes.Add(url.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }
                Answer(context);
            }
        }

        // Reads the SOAP call and writes its answer: the clock for GT, a refusal for the rest.
        private static void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNode call = request.SelectSingleNode("//*[local-name()='Body']/*");
            string result;
            if (call.LocalName == "GT")
            {
                result = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                Authorize authorize = new Authorize();
                try
                {
                    EncryptHelper.DESDecrypt(call.InnerText);
                    authorize.result = Refusal;
                }
                catch (Exception e) when (e is FormatException || e is CryptographicException)
                {
                    authorize.result = "请求无法解密。";
                }
                StringWriter xml = new StringWriter();
                new XmlSerializer(typeof(Authorize)).Serialize(xml, authorize);
                result = EncryptHelper.DESEncrypt(xml.ToString());
            }
            string name = call.LocalName;
            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + name + "Response xmlns=\"http://tempuri.org/\"><" + name + "Result>" + SecurityElement.Escape(result)
                + "</" + name + "Result></" + name + "Response></soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static void Main()
        {
            new Server();
            Console.WriteLine("SoftServer stand-in listening on " + Soft.IniRead("soft", "url"));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
