// Stand-in for the quote of the day SOAP web service, which can't be reached here. It listens on
// http://localhost:PORT/ (PORT from its argument) and answers the SOAP 1.1 GetQuote call that the
// QuoteOfTheDay plug-in's proxy sends with the Quotes (QuoteOfTheDay, Author) picked for today's
// date from quotes.txt beside it, one "Author|Quote" a line.
using System;
using System.IO;
using System.Net;
using System.Xml.Linq;

namespace QuoteService
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://swanandmokashi.com";

        public static void Main(string[] Args)
        {
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://localhost:" + Args[0] + "/");
            Listener.Start();
            Console.WriteLine("Quote service stand-in listening on http://localhost:" + Args[0] + "/");
            while (true)
            {
                Answer(Listener.GetContext());
            }
        }

        private static void Answer(HttpListenerContext Context)
        {
            using (HttpListenerResponse Response = Context.Response)
            {
                XDocument Request = XDocument.Load(Context.Request.InputStream);
                if (Request.Root.Element(Soap + "Body").Element(Service + "GetQuote") == null)
                {
                    Response.StatusCode = 400;
                    return;
                }
                string[] Quotes = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quotes.txt"));
                string[] Quote = Quotes[DateTime.Today.DayOfYear % Quotes.Length].Split('|');
                XDocument Reply = new XDocument(
                    new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                        new XElement(Soap + "Body",
                            new XElement(Service + "GetQuoteResponse",
                                new XElement(Service + "GetQuoteResult",
                                    new XElement(Service + "QuoteOfTheDay", Quote[1]),
                                    new XElement(Service + "Author", Quote[0]))))));
                Response.ContentType = "text/xml; charset=utf-8";
                Reply.Save(Response.OutputStream);
            }
        }
    }
}
