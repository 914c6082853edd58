using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ObreRix.IntegrationService {
    [GeneratedCode("System.Xml", "4.7.3062.0")]
    [Serializable]
    [XmlType(Namespace="http://tempuri.org/")]
    public enum Status {
        
        Error,
        
        Success,
        
        AccessDenied,
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="IntegrationService.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap {
        
        [OperationContract(Action="http://tempuri.org/SalvarLojaNotaFiscal", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarLojaNotaFiscalResponse SalvarLojaNotaFiscal(SalvarLojaNotaFiscalRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarLojaPedido", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarLojaPedidoResponse SalvarLojaPedido(SalvarLojaPedidoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarVenda", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarVendaResponse SalvarVenda(SalvarVendaRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarAdministradoraCartao", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarAdministradoraCartaoResponse SalvarAdministradoraCartao(SalvarAdministradoraCartaoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarClienteList", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarClienteListResponse SalvarClienteList(SalvarClienteListRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarCliente", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarClienteResponse SalvarCliente(SalvarClienteRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarFilial", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarFilialResponse SalvarFilial(SalvarFilialRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarLojaFormaPgto", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarLojaFormaPgtoResponse SalvarLojaFormaPgto(SalvarLojaFormaPgtoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarProduto", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarProdutoResponse SalvarProduto(SalvarProdutoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarTipoPgto", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarTipoPgtoResponse SalvarTipoPgto(SalvarTipoPgtoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarVendedor", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarVendedorResponse SalvarVendedor(SalvarVendedorRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarDadosCancelamento", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarDadosCancelamentoResponse SalvarDadosCancelamento(SalvarDadosCancelamentoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarEstoque", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarEstoqueResponse SalvarEstoque(SalvarEstoqueRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarProdutoGrife", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarProdutoGrifeResponse SalvarProdutoGrife(SalvarProdutoGrifeRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarProdutoGrupo", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarProdutoGrupoResponse SalvarProdutoGrupo(SalvarProdutoGrupoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarColecao", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarColecaoResponse SalvarColecao(SalvarColecaoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarPromocaoPedido", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarPromocaoPedidoResponse SalvarPromocaoPedido(SalvarPromocaoPedidoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SalvarPromocaoProduto", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SalvarPromocaoProdutoResponse SalvarPromocaoProduto(SalvarPromocaoProdutoRequest request);
        
        [OperationContract(Action="http://tempuri.org/GetUltExecucaoSucesso", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUltExecucaoSucessoResponse GetUltExecucaoSucesso(GetUltExecucaoSucessoRequest request);
        
        [OperationContract(Action="http://tempuri.org/SetUltExecucaoSucesso", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SetUltExecucaoSucessoResponse SetUltExecucaoSucesso(SetUltExecucaoSucessoRequest request);
    }
}
