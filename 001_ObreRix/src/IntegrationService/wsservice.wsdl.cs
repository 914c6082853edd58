namespace ObreRix.IntegrationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarPromocaoPedido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SalvarPromocaoPedidoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.PromocaoPedido promocaoPedido;
        
        public SalvarPromocaoPedidoRequest() {
        }
        
        public SalvarPromocaoPedidoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.PromocaoPedido promocaoPedido) {
            this.Credentials = Credentials;
            this.promocaoPedido = promocaoPedido;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarPromocaoPedidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SalvarPromocaoPedidoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarPromocaoPedidoResult;
        
        public SalvarPromocaoPedidoResponse() {
        }
        
        public SalvarPromocaoPedidoResponse(ObreRix.IntegrationService.WSResponse SalvarPromocaoPedidoResult) {
            this.SalvarPromocaoPedidoResult = SalvarPromocaoPedidoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarPromocaoProduto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SalvarPromocaoProdutoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.PromocaoProduto promocaoProduto;
        
        public SalvarPromocaoProdutoRequest() {
        }
        
        public SalvarPromocaoProdutoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.PromocaoProduto promocaoProduto) {
            this.Credentials = Credentials;
            this.promocaoProduto = promocaoProduto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarPromocaoProdutoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SalvarPromocaoProdutoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarPromocaoProdutoResult;
        
        public SalvarPromocaoProdutoResponse() {
        }
        
        public SalvarPromocaoProdutoResponse(ObreRix.IntegrationService.WSResponse SalvarPromocaoProdutoResult) {
            this.SalvarPromocaoProdutoResult = SalvarPromocaoProdutoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUltExecucaoSucesso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUltExecucaoSucessoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Tabela;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Clifor;
        
        public GetUltExecucaoSucessoRequest() {
        }
        
        public GetUltExecucaoSucessoRequest(ObreRix.IntegrationService.Credentials Credentials, string Tabela, string Clifor) {
            this.Credentials = Credentials;
            this.Tabela = Tabela;
            this.Clifor = Clifor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUltExecucaoSucessoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUltExecucaoSucessoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GetUltExecucaoSucessoResult;
        
        public GetUltExecucaoSucessoResponse() {
        }
        
        public GetUltExecucaoSucessoResponse(System.Nullable<System.DateTime> GetUltExecucaoSucessoResult) {
            this.GetUltExecucaoSucessoResult = GetUltExecucaoSucessoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUltExecucaoSucesso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetUltExecucaoSucessoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Tabela;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Clifor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime UltExecucao;
        
        public SetUltExecucaoSucessoRequest() {
        }
        
        public SetUltExecucaoSucessoRequest(ObreRix.IntegrationService.Credentials Credentials, string Tabela, string Clifor, System.DateTime UltExecucao) {
            this.Credentials = Credentials;
            this.Tabela = Tabela;
            this.Clifor = Clifor;
            this.UltExecucao = UltExecucao;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUltExecucaoSucessoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetUltExecucaoSucessoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SetUltExecucaoSucessoResult;
        
        public SetUltExecucaoSucessoResponse() {
        }
        
        public SetUltExecucaoSucessoResponse(ObreRix.IntegrationService.WSResponse SetUltExecucaoSucessoResult) {
            this.SetUltExecucaoSucessoResult = SetUltExecucaoSucessoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<ObreRix.IntegrationService.IntegrationServiceSoap>, ObreRix.IntegrationService.IntegrationServiceSoap {
        
        public IntegrationServiceSoapClient() {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarLojaNotaFiscalResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarLojaNotaFiscal(ObreRix.IntegrationService.SalvarLojaNotaFiscalRequest request) {
            return base.Channel.SalvarLojaNotaFiscal(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarLojaNotaFiscal(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaNotaFiscal notaFiscal) {
            ObreRix.IntegrationService.SalvarLojaNotaFiscalRequest inValue = new ObreRix.IntegrationService.SalvarLojaNotaFiscalRequest();
            inValue.Credentials = Credentials;
            inValue.notaFiscal = notaFiscal;
            ObreRix.IntegrationService.SalvarLojaNotaFiscalResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarLojaNotaFiscal(inValue);
            return retVal.SalvarLojaNotaFiscalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarLojaPedidoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarLojaPedido(ObreRix.IntegrationService.SalvarLojaPedidoRequest request) {
            return base.Channel.SalvarLojaPedido(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarLojaPedido(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaPedido lojapedido) {
            ObreRix.IntegrationService.SalvarLojaPedidoRequest inValue = new ObreRix.IntegrationService.SalvarLojaPedidoRequest();
            inValue.Credentials = Credentials;
            inValue.lojapedido = lojapedido;
            ObreRix.IntegrationService.SalvarLojaPedidoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarLojaPedido(inValue);
            return retVal.SalvarLojaPedidoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarVendaResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarVenda(ObreRix.IntegrationService.SalvarVendaRequest request) {
            return base.Channel.SalvarVenda(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarVenda(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaPedido lojapedido) {
            ObreRix.IntegrationService.SalvarVendaRequest inValue = new ObreRix.IntegrationService.SalvarVendaRequest();
            inValue.Credentials = Credentials;
            inValue.lojapedido = lojapedido;
            ObreRix.IntegrationService.SalvarVendaResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarVenda(inValue);
            return retVal.SalvarVendaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarAdministradoraCartaoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarAdministradoraCartao(ObreRix.IntegrationService.SalvarAdministradoraCartaoRequest request) {
            return base.Channel.SalvarAdministradoraCartao(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarAdministradoraCartao(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.AdministradoraCartao admincartao) {
            ObreRix.IntegrationService.SalvarAdministradoraCartaoRequest inValue = new ObreRix.IntegrationService.SalvarAdministradoraCartaoRequest();
            inValue.Credentials = Credentials;
            inValue.admincartao = admincartao;
            ObreRix.IntegrationService.SalvarAdministradoraCartaoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarAdministradoraCartao(inValue);
            return retVal.SalvarAdministradoraCartaoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarClienteListResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarClienteList(ObreRix.IntegrationService.SalvarClienteListRequest request) {
            return base.Channel.SalvarClienteList(request);
        }
        
        public ObreRix.IntegrationService.WSResponse[] SalvarClienteList(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ClienteList clientelist) {
            ObreRix.IntegrationService.SalvarClienteListRequest inValue = new ObreRix.IntegrationService.SalvarClienteListRequest();
            inValue.Credentials = Credentials;
            inValue.clientelist = clientelist;
            ObreRix.IntegrationService.SalvarClienteListResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarClienteList(inValue);
            return retVal.SalvarClienteListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarClienteResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarCliente(ObreRix.IntegrationService.SalvarClienteRequest request) {
            return base.Channel.SalvarCliente(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarCliente(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Cliente cliente) {
            ObreRix.IntegrationService.SalvarClienteRequest inValue = new ObreRix.IntegrationService.SalvarClienteRequest();
            inValue.Credentials = Credentials;
            inValue.cliente = cliente;
            ObreRix.IntegrationService.SalvarClienteResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarCliente(inValue);
            return retVal.SalvarClienteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarFilialResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarFilial(ObreRix.IntegrationService.SalvarFilialRequest request) {
            return base.Channel.SalvarFilial(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarFilial(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Filial filial) {
            ObreRix.IntegrationService.SalvarFilialRequest inValue = new ObreRix.IntegrationService.SalvarFilialRequest();
            inValue.Credentials = Credentials;
            inValue.filial = filial;
            ObreRix.IntegrationService.SalvarFilialResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarFilial(inValue);
            return retVal.SalvarFilialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarLojaFormaPgtoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarLojaFormaPgto(ObreRix.IntegrationService.SalvarLojaFormaPgtoRequest request) {
            return base.Channel.SalvarLojaFormaPgto(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarLojaFormaPgto(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaFormaPgto lojaforma) {
            ObreRix.IntegrationService.SalvarLojaFormaPgtoRequest inValue = new ObreRix.IntegrationService.SalvarLojaFormaPgtoRequest();
            inValue.Credentials = Credentials;
            inValue.lojaforma = lojaforma;
            ObreRix.IntegrationService.SalvarLojaFormaPgtoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarLojaFormaPgto(inValue);
            return retVal.SalvarLojaFormaPgtoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarProdutoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarProduto(ObreRix.IntegrationService.SalvarProdutoRequest request) {
            return base.Channel.SalvarProduto(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarProduto(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Produto produto) {
            ObreRix.IntegrationService.SalvarProdutoRequest inValue = new ObreRix.IntegrationService.SalvarProdutoRequest();
            inValue.Credentials = Credentials;
            inValue.produto = produto;
            ObreRix.IntegrationService.SalvarProdutoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarProduto(inValue);
            return retVal.SalvarProdutoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarTipoPgtoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarTipoPgto(ObreRix.IntegrationService.SalvarTipoPgtoRequest request) {
            return base.Channel.SalvarTipoPgto(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarTipoPgto(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.TipoPgto tppgto) {
            ObreRix.IntegrationService.SalvarTipoPgtoRequest inValue = new ObreRix.IntegrationService.SalvarTipoPgtoRequest();
            inValue.Credentials = Credentials;
            inValue.tppgto = tppgto;
            ObreRix.IntegrationService.SalvarTipoPgtoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarTipoPgto(inValue);
            return retVal.SalvarTipoPgtoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarVendedorResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarVendedor(ObreRix.IntegrationService.SalvarVendedorRequest request) {
            return base.Channel.SalvarVendedor(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarVendedor(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Vendedor vendedor) {
            ObreRix.IntegrationService.SalvarVendedorRequest inValue = new ObreRix.IntegrationService.SalvarVendedorRequest();
            inValue.Credentials = Credentials;
            inValue.vendedor = vendedor;
            ObreRix.IntegrationService.SalvarVendedorResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarVendedor(inValue);
            return retVal.SalvarVendedorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarDadosCancelamentoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarDadosCancelamento(ObreRix.IntegrationService.SalvarDadosCancelamentoRequest request) {
            return base.Channel.SalvarDadosCancelamento(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarDadosCancelamento(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.DadosCancelamento dadosCancelamento) {
            ObreRix.IntegrationService.SalvarDadosCancelamentoRequest inValue = new ObreRix.IntegrationService.SalvarDadosCancelamentoRequest();
            inValue.Credentials = Credentials;
            inValue.dadosCancelamento = dadosCancelamento;
            ObreRix.IntegrationService.SalvarDadosCancelamentoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarDadosCancelamento(inValue);
            return retVal.SalvarDadosCancelamentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarEstoqueResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarEstoque(ObreRix.IntegrationService.SalvarEstoqueRequest request) {
            return base.Channel.SalvarEstoque(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarEstoque(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Estoque estoque) {
            ObreRix.IntegrationService.SalvarEstoqueRequest inValue = new ObreRix.IntegrationService.SalvarEstoqueRequest();
            inValue.Credentials = Credentials;
            inValue.estoque = estoque;
            ObreRix.IntegrationService.SalvarEstoqueResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarEstoque(inValue);
            return retVal.SalvarEstoqueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarProdutoGrifeResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarProdutoGrife(ObreRix.IntegrationService.SalvarProdutoGrifeRequest request) {
            return base.Channel.SalvarProdutoGrife(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarProdutoGrife(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ProdutoGrife prodgrife) {
            ObreRix.IntegrationService.SalvarProdutoGrifeRequest inValue = new ObreRix.IntegrationService.SalvarProdutoGrifeRequest();
            inValue.Credentials = Credentials;
            inValue.prodgrife = prodgrife;
            ObreRix.IntegrationService.SalvarProdutoGrifeResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarProdutoGrife(inValue);
            return retVal.SalvarProdutoGrifeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarProdutoGrupoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarProdutoGrupo(ObreRix.IntegrationService.SalvarProdutoGrupoRequest request) {
            return base.Channel.SalvarProdutoGrupo(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarProdutoGrupo(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ProdutoGrupo prodgrupo) {
            ObreRix.IntegrationService.SalvarProdutoGrupoRequest inValue = new ObreRix.IntegrationService.SalvarProdutoGrupoRequest();
            inValue.Credentials = Credentials;
            inValue.prodgrupo = prodgrupo;
            ObreRix.IntegrationService.SalvarProdutoGrupoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarProdutoGrupo(inValue);
            return retVal.SalvarProdutoGrupoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarColecaoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarColecao(ObreRix.IntegrationService.SalvarColecaoRequest request) {
            return base.Channel.SalvarColecao(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarColecao(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Colecao colecao) {
            ObreRix.IntegrationService.SalvarColecaoRequest inValue = new ObreRix.IntegrationService.SalvarColecaoRequest();
            inValue.Credentials = Credentials;
            inValue.colecao = colecao;
            ObreRix.IntegrationService.SalvarColecaoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarColecao(inValue);
            return retVal.SalvarColecaoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarPromocaoPedidoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarPromocaoPedido(ObreRix.IntegrationService.SalvarPromocaoPedidoRequest request) {
            return base.Channel.SalvarPromocaoPedido(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarPromocaoPedido(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.PromocaoPedido promocaoPedido) {
            ObreRix.IntegrationService.SalvarPromocaoPedidoRequest inValue = new ObreRix.IntegrationService.SalvarPromocaoPedidoRequest();
            inValue.Credentials = Credentials;
            inValue.promocaoPedido = promocaoPedido;
            ObreRix.IntegrationService.SalvarPromocaoPedidoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarPromocaoPedido(inValue);
            return retVal.SalvarPromocaoPedidoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SalvarPromocaoProdutoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SalvarPromocaoProduto(ObreRix.IntegrationService.SalvarPromocaoProdutoRequest request) {
            return base.Channel.SalvarPromocaoProduto(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SalvarPromocaoProduto(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.PromocaoProduto promocaoProduto) {
            ObreRix.IntegrationService.SalvarPromocaoProdutoRequest inValue = new ObreRix.IntegrationService.SalvarPromocaoProdutoRequest();
            inValue.Credentials = Credentials;
            inValue.promocaoProduto = promocaoProduto;
            ObreRix.IntegrationService.SalvarPromocaoProdutoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SalvarPromocaoProduto(inValue);
            return retVal.SalvarPromocaoProdutoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.GetUltExecucaoSucessoResponse ObreRix.IntegrationService.IntegrationServiceSoap.GetUltExecucaoSucesso(ObreRix.IntegrationService.GetUltExecucaoSucessoRequest request) {
            return base.Channel.GetUltExecucaoSucesso(request);
        }
        
        public System.Nullable<System.DateTime> GetUltExecucaoSucesso(ObreRix.IntegrationService.Credentials Credentials, string Tabela, string Clifor) {
            ObreRix.IntegrationService.GetUltExecucaoSucessoRequest inValue = new ObreRix.IntegrationService.GetUltExecucaoSucessoRequest();
            inValue.Credentials = Credentials;
            inValue.Tabela = Tabela;
            inValue.Clifor = Clifor;
            ObreRix.IntegrationService.GetUltExecucaoSucessoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).GetUltExecucaoSucesso(inValue);
            return retVal.GetUltExecucaoSucessoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObreRix.IntegrationService.SetUltExecucaoSucessoResponse ObreRix.IntegrationService.IntegrationServiceSoap.SetUltExecucaoSucesso(ObreRix.IntegrationService.SetUltExecucaoSucessoRequest request) {
            return base.Channel.SetUltExecucaoSucesso(request);
        }
        
        public ObreRix.IntegrationService.WSResponse SetUltExecucaoSucesso(ObreRix.IntegrationService.Credentials Credentials, string Tabela, string Clifor, System.DateTime UltExecucao) {
            ObreRix.IntegrationService.SetUltExecucaoSucessoRequest inValue = new ObreRix.IntegrationService.SetUltExecucaoSucessoRequest();
            inValue.Credentials = Credentials;
            inValue.Tabela = Tabela;
            inValue.Clifor = Clifor;
            inValue.UltExecucao = UltExecucao;
            ObreRix.IntegrationService.SetUltExecucaoSucessoResponse retVal = ((ObreRix.IntegrationService.IntegrationServiceSoap)(this)).SetUltExecucaoSucesso(inValue);
            return retVal.SetUltExecucaoSucessoResult;
        }
    }
}
