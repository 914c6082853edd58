namespace ObreRix.IntegrationService {
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarFilial", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarFilialRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Filial filial;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarFilialRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarFilialRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Filial filial) {
            this.Credentials = Credentials;
            this.filial = filial;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarFilialResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarFilialResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarFilialResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarFilialResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarFilialResponse(ObreRix.IntegrationService.WSResponse SalvarFilialResult) {
            this.SalvarFilialResult = SalvarFilialResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaFormaPgto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaFormaPgtoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.LojaFormaPgto lojaforma;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarLojaFormaPgtoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarLojaFormaPgtoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.LojaFormaPgto lojaforma) {
            this.Credentials = Credentials;
            this.lojaforma = lojaforma;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarLojaFormaPgtoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarLojaFormaPgtoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarLojaFormaPgtoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarLojaFormaPgtoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarLojaFormaPgtoResponse(ObreRix.IntegrationService.WSResponse SalvarLojaFormaPgtoResult) {
            this.SalvarLojaFormaPgtoResult = SalvarLojaFormaPgtoResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProduto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Produto produto;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Produto produto) {
            this.Credentials = Credentials;
            this.produto = produto;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProdutoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarProdutoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoResponse(ObreRix.IntegrationService.WSResponse SalvarProdutoResult) {
            this.SalvarProdutoResult = SalvarProdutoResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarTipoPgto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarTipoPgtoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.TipoPgto tppgto;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarTipoPgtoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarTipoPgtoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.TipoPgto tppgto) {
            this.Credentials = Credentials;
            this.tppgto = tppgto;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarTipoPgtoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarTipoPgtoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarTipoPgtoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarTipoPgtoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarTipoPgtoResponse(ObreRix.IntegrationService.WSResponse SalvarTipoPgtoResult) {
            this.SalvarTipoPgtoResult = SalvarTipoPgtoResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarVendedor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarVendedorRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Vendedor vendedor;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarVendedorRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarVendedorRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Vendedor vendedor) {
            this.Credentials = Credentials;
            this.vendedor = vendedor;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarVendedorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarVendedorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarVendedorResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarVendedorResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarVendedorResponse(ObreRix.IntegrationService.WSResponse SalvarVendedorResult) {
            this.SalvarVendedorResult = SalvarVendedorResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarDadosCancelamento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarDadosCancelamentoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.DadosCancelamento dadosCancelamento;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarDadosCancelamentoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarDadosCancelamentoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.DadosCancelamento dadosCancelamento) {
            this.Credentials = Credentials;
            this.dadosCancelamento = dadosCancelamento;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarDadosCancelamentoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarDadosCancelamentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarDadosCancelamentoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarDadosCancelamentoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarDadosCancelamentoResponse(ObreRix.IntegrationService.WSResponse SalvarDadosCancelamentoResult) {
            this.SalvarDadosCancelamentoResult = SalvarDadosCancelamentoResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarEstoque", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarEstoqueRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Estoque estoque;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarEstoqueRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarEstoqueRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Estoque estoque) {
            this.Credentials = Credentials;
            this.estoque = estoque;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarEstoqueResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarEstoqueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarEstoqueResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarEstoqueResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarEstoqueResponse(ObreRix.IntegrationService.WSResponse SalvarEstoqueResult) {
            this.SalvarEstoqueResult = SalvarEstoqueResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProdutoGrife", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoGrifeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.ProdutoGrife prodgrife;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrifeRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrifeRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ProdutoGrife prodgrife) {
            this.Credentials = Credentials;
            this.prodgrife = prodgrife;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProdutoGrifeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoGrifeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarProdutoGrifeResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrifeResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrifeResponse(ObreRix.IntegrationService.WSResponse SalvarProdutoGrifeResult) {
            this.SalvarProdutoGrifeResult = SalvarProdutoGrifeResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProdutoGrupo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoGrupoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.ProdutoGrupo prodgrupo;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrupoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrupoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.ProdutoGrupo prodgrupo) {
            this.Credentials = Credentials;
            this.prodgrupo = prodgrupo;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarProdutoGrupoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarProdutoGrupoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarProdutoGrupoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrupoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarProdutoGrupoResponse(ObreRix.IntegrationService.WSResponse SalvarProdutoGrupoResult) {
            this.SalvarProdutoGrupoResult = SalvarProdutoGrupoResult;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarColecao", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarColecaoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ObreRix.IntegrationService.Credentials Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.Colecao colecao;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarColecaoRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarColecaoRequest(ObreRix.IntegrationService.Credentials Credentials, ObreRix.IntegrationService.Colecao colecao) {
            this.Credentials = Credentials;
            this.colecao = colecao;
        }
    }
    
    /// <summary>
    /// --------------- Serão implementados aqui os MessageContracts. ---------------
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvarColecaoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SalvarColecaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ObreRix.IntegrationService.WSResponse SalvarColecaoResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarColecaoResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SalvarColecaoResponse(ObreRix.IntegrationService.WSResponse SalvarColecaoResult) {
            this.SalvarColecaoResult = SalvarColecaoResult;
        }
    }
}
