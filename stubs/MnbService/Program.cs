// Stand-in for the MNB exchange-rate web service (http://www.mnb.hu/arfolyamok.asmx), which can't be had here:
// a WCF ServiceHost with BasicHttpBinding and the service's SOAP contract, whose GetExchangeRates answers from a
// rates file (rates.xml beside the exe, or the file named as second argument).
// Start: mono MnbService.exe http://127.0.0.1:PORT/arfolyamok.asmx [rates.xml]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;

namespace MnbService
{
    [ServiceContract(Namespace = "http://www.mnb.hu/webservices/", Name = "MNBArfolyamServiceSoap")]
    public interface IMnbArfolyamService
    {
        [OperationContract]
        string GetExchangeRates(string startDate, string endDate, string currencyNames);
    }

    public class MnbArfolyamService : IMnbArfolyamService
    {
        internal static string RatesFile;

        /// <summary>
        /// The MNBExchangeRates document of every weekday from startDate to endDate (yyyy-MM-dd) that has a rate
        /// for one of the comma-separated currencies: a file Day's rates are in force from its date until a later
        /// Day gives that currency again.
        /// </summary>
        public string GetExchangeRates(string startDate, string endDate, string currencyNames)
        {
            var fileDays = XDocument.Load(RatesFile).Root.Elements("Day").OrderBy(d => ParseDate((string)d.Attribute("date"))).ToList();
            var currencies = currencyNames.Split(',').Select(c => c.Trim()).ToList();
            var answer = new XElement("MNBExchangeRates");
            for (var day = ParseDate(startDate); day <= ParseDate(endDate); day = day.AddDays(1))
            {
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                    continue;
                var rates = currencies
                    .Select(c => fileDays.Where(d => ParseDate((string)d.Attribute("date")) <= day)
                        .SelectMany(d => d.Elements("Rate")).LastOrDefault(r => (string)r.Attribute("curr") == c))
                    .Where(r => r != null).ToList();
                if (rates.Any())
                    answer.Add(new XElement("Day", new XAttribute("date", day.ToString("yyyy-MM-dd")), rates));
            }
            return answer.ToString(SaveOptions.DisableFormatting);
        }

        static DateTime ParseDate(string text) => DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            MnbArfolyamService.RatesFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.xml");
            var host = new ServiceHost(typeof(MnbArfolyamService), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(IMnbArfolyamService), new BasicHttpBinding(BasicHttpSecurityMode.None), "");
            host.Open();
            Console.WriteLine("MNB stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
