namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// A plain holder for host name, IP and MAC address text. No field is checked or filled in
    /// here.
    /// </summary>
    public class MyHostInfo
    {

        private string _HostName;
        private string _Ip;
        private string _MacAddress;

        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; }
        }
        public string Ip
        {
            get { return _Ip; }
            set { _Ip = value; }
        }
        public string MacAddress
        {
            get { return _MacAddress; }
            set { _MacAddress = value; }
        }
    }
}
