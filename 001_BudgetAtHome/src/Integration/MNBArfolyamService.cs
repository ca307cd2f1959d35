using System.Runtime.Serialization;
using System.ServiceModel;

// Client of the MNB exchange-rate web service (SOAP, namespace http://www.mnb.hu/webservices/),
// in the shape MnbClient calls it: the request body goes in, the response body comes back.
namespace www.mnb.hu.webservices
{
    [DataContract(Namespace = "http://www.mnb.hu/webservices/")]
    public class GetExchangeRatesRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string startDate;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string endDate;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string currencyNames;
    }

    [DataContract(Namespace = "http://www.mnb.hu/webservices/")]
    public class GetExchangeRatesResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string GetExchangeRatesResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetExchangeRatesRequest
    {
        [MessageBodyMember(Name = "GetExchangeRates", Namespace = "http://www.mnb.hu/webservices/", Order = 0)]
        public GetExchangeRatesRequestBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public class GetExchangeRatesResponse
    {
        [MessageBodyMember(Name = "GetExchangeRatesResponse", Namespace = "http://www.mnb.hu/webservices/", Order = 0)]
        public GetExchangeRatesResponseBody Body;
    }

    [ServiceContract(Namespace = "http://www.mnb.hu/webservices/", ConfigurationName = "MNBArfolyamServiceSoap")]
    public interface MNBArfolyamServiceSoap
    {
        [OperationContract(Action = "http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetExchangeRates", ReplyAction = "*")]
        GetExchangeRatesResponse GetExchangeRates(GetExchangeRatesRequest request);
    }
}

namespace BudgetAtHome.Integration
{
    public class MNBArfolyamServiceSoapClient : ClientBase<www.mnb.hu.webservices.MNBArfolyamServiceSoap>
    {
        public MNBArfolyamServiceSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(NoKeepAlive(binding), remoteAddress)
        {
        }

        // A new connection for each call: on Mono a call may otherwise wait out the whole send timeout
        // for a kept-alive connection and then come back without a rate.
        static System.ServiceModel.Channels.Binding NoKeepAlive(System.ServiceModel.Channels.Binding binding)
        {
            var custom = new System.ServiceModel.Channels.CustomBinding(binding);
            custom.Elements.Find<System.ServiceModel.Channels.HttpTransportBindingElement>().KeepAliveEnabled = false;
            return custom;
        }

        public www.mnb.hu.webservices.GetExchangeRatesResponseBody GetExchangeRates(www.mnb.hu.webservices.GetExchangeRatesRequestBody body)
        {
            // Called on a pool thread: Mono's WCF client can hang when called on a thread that has the
            // WinForms synchronization context, as the dialogs' event handlers are.
            return System.Threading.Tasks.Task.Run(() => Channel.GetExchangeRates(new www.mnb.hu.webservices.GetExchangeRatesRequest { Body = body })).Result.Body;
        }
    }
}
