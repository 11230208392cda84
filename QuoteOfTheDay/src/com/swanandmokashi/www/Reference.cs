namespace QuoteOfTheDay.com.swanandmokashi.www {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1378")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://swanandmokashi.com")]
    public class Quotes {
        
        private string quoteOfTheDayField;
        
        private string authorField;
        
        /// <remarks/>
        public string QuoteOfTheDay {
            get {
                return this.quoteOfTheDayField;
            }
            set {
                this.quoteOfTheDayField = value;
            }
        }
        
        /// <remarks/>
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1378")]
    public delegate void GetQuoteCompletedEventHandler(object sender, GetQuoteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1378")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuoteofTheDaySoap", Namespace="http://swanandmokashi.com")]
    public class QuoteofTheDay : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public QuoteofTheDay() {
            this.Url = global::QuoteOfTheDay.Properties.Settings.Default.QuoteOfTheDay_com_swanandmokashi_www_QuoteofTheDay;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://swanandmokashi.com/GetQuote", RequestNamespace="http://swanandmokashi.com", ResponseNamespace="http://swanandmokashi.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Quotes GetQuote() {
            object[] results = this.Invoke("GetQuote", new object[0]);
            return ((Quotes)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1378")]
    public class GetQuoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetQuoteCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
