// STAND-IN: a plain stand-in for the activation (licence) server that Registrierung asks.
// It listens on 127.0.0.1 only and refuses every activation: whatever it is asked, it answers
// "REFUSED", never "OK ". It holds no keys and knows no product codes.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace ActivationServer
{
    public static class ActivationServer
    {
        /// <summary>
        /// Starts answering on http://127.0.0.1:port/ in the background; Stop ends it.
        /// </summary>
        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(delegate () { Serve(listener); });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                byte[] answer = Encoding.ASCII.GetBytes("REFUSED\n");
                context.Response.ContentType = "text/plain";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            Start(port);
            Console.WriteLine("Activation server stand-in on http://127.0.0.1:" + port + "/ (refuses every activation)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
