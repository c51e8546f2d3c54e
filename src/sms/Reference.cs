namespace ZalteLio.sms {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://sms.smsgateway.example/")]
    public class smsGonderNewRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string musteriNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mesaj;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string numaralar;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string baslik;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string miktar;
        
        public smsGonderNewRequestBody() {
        }
        
        public smsGonderNewRequestBody(string musteriNo, string mesaj, string numaralar, string baslik, string miktar) {
            this.musteriNo = musteriNo;
            this.mesaj = mesaj;
            this.numaralar = numaralar;
            this.baslik = baslik;
            this.miktar = miktar;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://sms.smsgateway.example/")]
    public class smsGonderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string musteriNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mesaj;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string numaralar;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string baslik;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string miktar;
        
        public smsGonderRequestBody() {
        }
        
        public smsGonderRequestBody(string musteriNo, string mesaj, string numaralar, string baslik, string miktar) {
            this.musteriNo = musteriNo;
            this.mesaj = mesaj;
            this.numaralar = numaralar;
            this.baslik = baslik;
            this.miktar = miktar;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://sms.smsgateway.example/")]
    public class smsGonderTopluRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string musteriNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mesaj;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string baslik;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string miktar;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public ArrayOfString telList;
        
        public smsGonderTopluRequestBody() {
        }
        
        public smsGonderTopluRequestBody(string musteriNo, string mesaj, string baslik, string miktar, ArrayOfString telList) {
            this.musteriNo = musteriNo;
            this.mesaj = mesaj;
            this.baslik = baslik;
            this.miktar = miktar;
            this.telList = telList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://sms.smsgateway.example/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sms.smsgateway.example/", ConfigurationName="sms.smsSoap")]
    public interface smsSoap {
        
        // CODEGEN: Generating message contract since element name musteriNo from namespace http://sms.smsgateway.example/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://sms.smsgateway.example/BakiyeKontrol", ReplyAction="*")]
        ZalteLio.sms.BakiyeKontrolResponse BakiyeKontrol(ZalteLio.sms.BakiyeKontrolRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BakiyeKontrolRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BakiyeKontrol", Namespace="http://sms.smsgateway.example/", Order=0)]
        public ZalteLio.sms.BakiyeKontrolRequestBody Body;
        
        public BakiyeKontrolRequest() {
        }
        
        public BakiyeKontrolRequest(ZalteLio.sms.BakiyeKontrolRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://sms.smsgateway.example/")]
    public class BakiyeKontrolRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string musteriNo;
        
        public BakiyeKontrolRequestBody() {
        }
        
        public BakiyeKontrolRequestBody(string musteriNo) {
            this.musteriNo = musteriNo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BakiyeKontrolResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BakiyeKontrolResponse", Namespace="http://sms.smsgateway.example/", Order=0)]
        public ZalteLio.sms.BakiyeKontrolResponseBody Body;
        
        public BakiyeKontrolResponse() {
        }
        
        public BakiyeKontrolResponse(ZalteLio.sms.BakiyeKontrolResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://sms.smsgateway.example/")]
    public class BakiyeKontrolResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string BakiyeKontrolResult;
        
        public BakiyeKontrolResponseBody() {
        }
        
        public BakiyeKontrolResponseBody(string BakiyeKontrolResult) {
            this.BakiyeKontrolResult = BakiyeKontrolResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class smsSoapClient : System.ServiceModel.ClientBase<ZalteLio.sms.smsSoap>, ZalteLio.sms.smsSoap {
        
        public smsSoapClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZalteLio.sms.BakiyeKontrolResponse ZalteLio.sms.smsSoap.BakiyeKontrol(ZalteLio.sms.BakiyeKontrolRequest request) {
            // Under mono the reply can be handed to the caller's SynchronizationContext; a form that
            // waits for it on its own thread would never get it, so the call runs without one.
            System.Threading.SynchronizationContext baglam = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return base.Channel.BakiyeKontrol(request);
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(baglam);
            }
        }
        
        public string BakiyeKontrol(string musteriNo) {
            ZalteLio.sms.BakiyeKontrolRequest inValue = new ZalteLio.sms.BakiyeKontrolRequest();
            inValue.Body = new ZalteLio.sms.BakiyeKontrolRequestBody();
            inValue.Body.musteriNo = musteriNo;
            ZalteLio.sms.BakiyeKontrolResponse retVal = ((ZalteLio.sms.smsSoap)(this)).BakiyeKontrol(inValue);
            return retVal.Body.BakiyeKontrolResult;
        }
    }
}
