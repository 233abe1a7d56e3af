/*
 * Holds the WCF binding, service identity and address used to reach a service. SetUrl builds the
 * EndpointAddress from the given URI and the current EndpointIdentity, so the identity must be set
 * first. Setting Uri or EndpointIdentity directly afterwards does not rebuild the address.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ValleLio.Lib.CIstek
{
    public class ServisIstekIslemUrl
    {
        private EndpointIdentity _endpointIdentity = new SpnEndpointIdentity("host/app-ws.example");
        private System.ServiceModel.BasicHttpBinding _basicHttpBinding = new BasicHttpBinding();
        private System.Uri _uri;
        private EndpointAddress _endpointAddress;

        public void SetUrl(System.Uri u)
        {
            _uri = u;
            // An empty header array is passed, so the address carries no extra SOAP headers.
            _endpointAddress = new EndpointAddress(_uri, _endpointIdentity, new AddressHeader[] {});
        }

        public EndpointIdentity EndpointIdentity
        {
            get { return _endpointIdentity; }
            set { _endpointIdentity = value; }
        }

        public System.Uri Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }

        public BasicHttpBinding BasicHttpBinding
        {
            get { return _basicHttpBinding; }
            set { _basicHttpBinding = value; }
        }

        public EndpointAddress EndpointAddress
        {
            get { return _endpointAddress; }
            set { _endpointAddress = value; }
        }
    }
}
