/*
 * Fetches daily mid exchange rates from a SOAP rate service and keeps today's rate for each
 * currency in a field. GetRate builds a new client on every call and asks for a short date window.
 * It deserializes the returned XML text into the nested MnbExchangeRates, MnbDay and MnbRate
 * types, then steps back from the end date to the latest positive rate. The four properties call
 * GetRate lazily and reuse the stored value.
 */
using System.ServiceModel;
using System.Xml.Serialization;
namespace BudgetAtHome.Integration;
public class MnbClient
{
	public decimal EURToday
	{
		get
		{
			// Zero means not fetched yet. GetRate returns 0 on any failure or missing rate, so a
			// failed lookup is retried on the next read instead of being kept.
			if (_eur == decimal.Zero)
				_eur = GetRate(DateTime.Today, Currencies.EUR);
			return _eur;
		}
	}

	public decimal CHFToday
	{
		get
		{
			if (_chf == decimal.Zero)
				_chf = GetRate(DateTime.Today, Currencies.CHF);
			return _chf;
		}
	}

	public decimal GBPToday
	{
		get
		{
			if (_gbp == decimal.Zero)
				_gbp = GetRate(DateTime.Today, Currencies.GBP);
			return _gbp;
		}
	}

	public decimal USD
	{
		get
		{
			if (_usd == decimal.Zero)
				_usd = GetRate(DateTime.Today, Currencies.USD);
			return _usd;
		}
	}

	private decimal _eur;
	private decimal _chf;
	private decimal _gbp;
	private decimal _usd;
	private const int cPreviewDays = -7;
	private const string cDateFormat = "yyyy-MM-dd";

	/// <summary>
	/// Hétvége ellenőrése
	/// </summary>
	public bool IsSaturdayOrSunday(DateTime d)
	{
		if (d.Date.DayOfWeek == DayOfWeek.Saturday || d.Date.DayOfWeek == DayOfWeek.Sunday)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Középárfolyam lekérdezése a MNB-től, ha nincs akkor a megadott dátumtól visszafelé megy, hogy mikor volt utoljára érvényes ár
	/// </summary>
	/// <param name="pDate">Napi árfolyam dátuma</param>
	/// <param name="pCurrency">deviza típus</param>
	/// <returns>Középárfolyam</returns>
	public decimal GetRate(DateTime pDate, Currencies pCurrency)
	{
		MNBArfolyamServiceSoapClient? client = null;
		var response = string.Empty;

		try
		{
			var binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
			// The environment variable, when set, takes precedence over the application setting.
			var endpointAddress = new EndpointAddress(Environment.GetEnvironmentVariable("MNB_SERVICE_URL") ?? System.Configuration.ConfigurationManager.AppSettings["MnbServiceUrl"]);
			client = new MNBArfolyamServiceSoapClient(binding, endpointAddress);

			// The window runs from three days before pDate to pDate, and widens to seven days if
			// either end is a weekend day. A Monday gives Friday to Monday; a Tuesday starts on a
			// Saturday, so it widens back to the previous Tuesday.
			var lDate = pDate.AddDays(-3);
			var hDate = pDate;
			decimal lRate = 0;
			bool ok = false;
			if (IsSaturdayOrSunday(lDate) || IsSaturdayOrSunday(hDate))
			{
				lDate = pDate.AddDays(cPreviewDays);
				hDate = pDate;
			}

			www.mnb.hu.webservices.GetExchangeRatesRequestBody request = new()
			{
				startDate = lDate.ToString(cDateFormat),
				endDate = hDate.ToString(cDateFormat),
				currencyNames = pCurrency.ToString()
			};

			response = client.GetExchangeRates(request).GetExchangeRatesResult;

			MnbExchangeRates? rates = null;
			var xmlSerializer = new XmlSerializer(typeof(MnbExchangeRates));
			rates = (MnbExchangeRates?)xmlSerializer.Deserialize(new StringReader(response));
			var i = 0;
			// Each pass tries one date against every returned day, matching date text, currency
			// code and a positive value, then steps hDate one day back until it passes lDate.
			while (hDate >= lDate && !ok)
			{
				i = 0;
				while (i < (rates != null ? rates.Count : 0) && !ok)
				{
					if (rates != null && rates[i].Date == hDate.ToString(cDateFormat) && rates[i].Rate.Currency == pCurrency.ToString() && rates[i].Rate.RateValueDecimal > 0)
					{
						lRate = rates[i].Rate.RateValueDecimal;
						ok = true;
					}
					i++;
				}

				if (!ok)
				{
					hDate = hDate.AddDays(-1);
				}
			}

			return lRate;
		}
		catch
		{
			// Configuration, call and parsing failures also give 0, the same result as a window
			// with no matching rate.
			return 0;
		}
		finally
		{
			// Closed on every path, including after a caught failure; a faulted channel, which Close
			// would throw on, is aborted.
			if (client != null && client.State == CommunicationState.Faulted)
				client.Abort();
			else if (client != null)
				client.Close();
		}
	}

	/// <summary>
	/// Matching is exact and case-sensitive, so any other text, null included, gives Unknown.
	/// </summary>
	public Currencies GetCurrency(string pCurr)
	{
		switch (pCurr)
		{
			case "EUR":
				return Currencies.EUR;
			case "CHF":
				return Currencies.CHF;
			case "GBP":
				return Currencies.GBP;
			case "USD":
				return Currencies.USD;
			default:
				return Currencies.Unknown;
		}
	}

	[Serializable()]
	[XmlType("MNBExchangeRates")]
	public class MnbExchangeRates : List<MnbDay>
	{
	}

	[Serializable()]
	[XmlType("Day")]
	public class MnbDay
	{
		[XmlAttribute("date")]
		public string? Date { get; set; }
		[XmlElement("Rate")]
		public MnbRate? Rate { get; set; }
	}

	[Serializable()]
	[XmlType("Rate")]
	public class MnbRate
	{
		[XmlAttribute("unit")]
		public int Unit { get; set; }
		[XmlAttribute("curr")]
		public string? Currency { get; set; }
		[XmlText()]
		public string? RateValue { get; set; }
		/// <summary>
		/// Parses with Hungarian formatting, where the decimal separator is a comma, so "390,5"
		/// gives 390.5. Null or unparsable text gives 0, which GetRate skips.
		/// </summary>
		public decimal RateValueDecimal
		{
			get
			{
				if (!decimal.TryParse(RateValue, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("hu-HU"), out decimal ret)) return 0;
				return ret;
			}
		}
	}

	/// <summary>
	/// Member names are sent as currency names and compared with each rate's curr attribute, so
	/// they must match the service's codes.
	/// </summary>
	public enum Currencies
	{
		Unknown,
		EUR,
		CHF,
		GBP,
		USD
	}
}
