using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZalmeMex.Views.Helpers.Gus;

namespace ZalmeMex.Views.Helpers.Gus
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UslugaBIRzewnPublClient : System.ServiceModel.ClientBase<IUslugaBIRzewnPubl>, IUslugaBIRzewnPubl
    {
        public UslugaBIRzewnPublClient()
        {
        }

#if NETFRAMEWORK
        // Endpoints named in a configuration file exist on .NET Framework only (the API links this file).
        public UslugaBIRzewnPublClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public UslugaBIRzewnPublClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public UslugaBIRzewnPublClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
#endif

        public UslugaBIRzewnPublClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PobierzCaptchaResponse IUslugaBIRzewnPubl.PobierzCaptcha(PobierzCaptchaRequest request)
        {
            return base.Channel.PobierzCaptcha(request);
        }

        public string PobierzCaptcha()
        {
            PobierzCaptchaRequest inValue = new PobierzCaptchaRequest();
            PobierzCaptchaResponse retVal = ((IUslugaBIRzewnPubl)(this)).PobierzCaptcha(inValue);
            return retVal.PobierzCaptchaResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SprawdzCaptchaResponse IUslugaBIRzewnPubl.SprawdzCaptcha(SprawdzCaptchaRequest request)
        {
            return base.Channel.SprawdzCaptcha(request);
        }

        public bool SprawdzCaptcha(string pCaptcha)
        {
            SprawdzCaptchaRequest inValue = new SprawdzCaptchaRequest();
            inValue.pCaptcha = pCaptcha;
            SprawdzCaptchaResponse retVal = ((IUslugaBIRzewnPubl)(this)).SprawdzCaptcha(inValue);
            return retVal.SprawdzCaptchaResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetValueResponse IUslugaBIRzewnPubl.SetValue(SetValueRequest request)
        {
            return base.Channel.SetValue(request);
        }

        public string SetValue(string pNazwaParametru, string pWartoscParametru)
        {
            SetValueRequest inValue = new SetValueRequest();
            inValue.pNazwaParametru = pNazwaParametru;
            inValue.pWartoscParametru = pWartoscParametru;
            SetValueResponse retVal = ((IUslugaBIRzewnPubl)(this)).SetValue(inValue);
            return retVal.SetValueResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetValueResponse IUslugaBIRzewnPubl.GetValue(GetValueRequest request)
        {
            return base.Channel.GetValue(request);
        }

        public string GetValue(string pNazwaParametru)
        {
            GetValueRequest inValue = new GetValueRequest();
            inValue.pNazwaParametru = pNazwaParametru;
            GetValueResponse retVal = ((IUslugaBIRzewnPubl)(this)).GetValue(inValue);
            return retVal.GetValueResult;
        }

        public string Zaloguj(string pKluczUzytkownika)
        {
            return base.Channel.Zaloguj(pKluczUzytkownika);
        }

        public bool Wyloguj(string pIdentyfikatorSesji)
        {
            return base.Channel.Wyloguj(pIdentyfikatorSesji);
        }

        public string DaneSzukaj(ParametryWyszukiwania pParametryWyszukiwania)
        {
            return base.Channel.DaneSzukaj(pParametryWyszukiwania);
        }

        public string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu)
        {
            return base.Channel.DanePobierzPelnyRaport(pRegon, pNazwaRaportu);
        }

        public string DaneKomunikat()
        {
            return base.Channel.DaneKomunikat();
        }
    }
}
