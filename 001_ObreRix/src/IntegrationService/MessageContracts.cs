// The message contracts that IntegrationServiceSoap names and Reference.cs lacks, in its pattern.
namespace ObreRix.IntegrationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaNotaFiscal", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaNotaFiscalRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.LojaNotaFiscal notaFiscal;
        
        public SalvarLojaNotaFiscalRequest() {
        }
        
        public SalvarLojaNotaFiscalRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaNotaFiscal notaFiscal) {
            this.Credentials = Credentials;
            this.notaFiscal = notaFiscal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaNotaFiscalResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaNotaFiscalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarLojaNotaFiscalResult;
        
        public SalvarLojaNotaFiscalResponse() {
        }
        
        public SalvarLojaNotaFiscalResponse(ObreRix.IntegrationService.WSResponse SalvarLojaNotaFiscalResult) {
            this.SalvarLojaNotaFiscalResult = SalvarLojaNotaFiscalResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaPedido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaPedidoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.LojaPedido lojapedido;
        
        public SalvarLojaPedidoRequest() {
        }
        
        public SalvarLojaPedidoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaPedido lojapedido) {
            this.Credentials = Credentials;
            this.lojapedido = lojapedido;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaPedidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaPedidoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarLojaPedidoResult;
        
        public SalvarLojaPedidoResponse() {
        }
        
        public SalvarLojaPedidoResponse(ObreRix.IntegrationService.WSResponse SalvarLojaPedidoResult) {
            this.SalvarLojaPedidoResult = SalvarLojaPedidoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarVenda", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarVendaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.LojaPedido lojapedido;
        
        public SalvarVendaRequest() {
        }
        
        public SalvarVendaRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaPedido lojapedido) {
            this.Credentials = Credentials;
            this.lojapedido = lojapedido;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarVendaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarVendaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarVendaResult;
        
        public SalvarVendaResponse() {
        }
        
        public SalvarVendaResponse(ObreRix.IntegrationService.WSResponse SalvarVendaResult) {
            this.SalvarVendaResult = SalvarVendaResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarAdministradoraCartao", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarAdministradoraCartaoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.AdministradoraCartao admincartao;
        
        public SalvarAdministradoraCartaoRequest() {
        }
        
        public SalvarAdministradoraCartaoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.AdministradoraCartao admincartao) {
            this.Credentials = Credentials;
            this.admincartao = admincartao;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarAdministradoraCartaoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarAdministradoraCartaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarAdministradoraCartaoResult;
        
        public SalvarAdministradoraCartaoResponse() {
        }
        
        public SalvarAdministradoraCartaoResponse(ObreRix.IntegrationService.WSResponse SalvarAdministradoraCartaoResult) {
            this.SalvarAdministradoraCartaoResult = SalvarAdministradoraCartaoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarClienteList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarClienteListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.ClienteList clientelist;
        
        public SalvarClienteListRequest() {
        }
        
        public SalvarClienteListRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ClienteList clientelist) {
            this.Credentials = Credentials;
            this.clientelist = clientelist;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarClienteListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarClienteListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse[] SalvarClienteListResult;
        
        public SalvarClienteListResponse() {
        }
        
        public SalvarClienteListResponse(ObreRix.IntegrationService.WSResponse[] SalvarClienteListResult) {
            this.SalvarClienteListResult = SalvarClienteListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarCliente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarClienteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Cliente cliente;
        
        public SalvarClienteRequest() {
        }
        
        public SalvarClienteRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Cliente cliente) {
            this.Credentials = Credentials;
            this.cliente = cliente;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarClienteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarClienteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarClienteResult;
        
        public SalvarClienteResponse() {
        }
        
        public SalvarClienteResponse(ObreRix.IntegrationService.WSResponse SalvarClienteResult) {
            this.SalvarClienteResult = SalvarClienteResult;
        }
    }
}
