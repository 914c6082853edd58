// The web-service data classes that the contract, the client and Biz/ send: the fields, types
// and order of 002_EvsaVia's entity classes, in the style of IntegrationService.cs.
namespace ObreRix.IntegrationService {
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Credentials : INotifyPropertyChanged {
        private string userField;
        private string passwordField;
        private string filialField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Filial {
            get {
                return this.filialField;
            }
            set {
                this.filialField = value;
                this.RaisePropertyChanged("Filial");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WSResponse : INotifyPropertyChanged {
        private Status statusField;
        private string messageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdministradoraCartao : INotifyPropertyChanged {
        private string codAdministradoraField;
        private string administradoraField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodAdministradora {
            get {
                return this.codAdministradoraField;
            }
            set {
                this.codAdministradoraField = value;
                this.RaisePropertyChanged("CodAdministradora");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Administradora {
            get {
                return this.administradoraField;
            }
            set {
                this.administradoraField = value;
                this.RaisePropertyChanged("Administradora");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Cliente : INotifyPropertyChanged {
        private string codigoClienteField;
        private string codigoClienteAtacadoField;
        private string clienteVarejoField;
        private string filialField;
        private string tipoVarejoField;
        private string enderecoField;
        private string bairroField;
        private bool pfPjField;
        private string cidadeField;
        private string cepField;
        private System.DateTime cadastramentoField;
        private System.Nullable<System.DateTime> aniversarioField;
        private string dddField;
        private string ddd_CelularField;
        private string sexoField;
        private string ufField;
        private System.DateTime ultimaCompraField;
        private int statusField;
        private string paisField;
        private string cpfField;
        private string emailField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;
        private string telefoneField;
        private string celularField;
        private bool usuarioEcommerceField;
        private string numeroValeField;
        private System.Nullable<bool> participaFidelidadeField;
        private System.Nullable<System.DateTime> dataInicioFidelidadeField;
        private bool flagErroField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodigoCliente {
            get {
                return this.codigoClienteField;
            }
            set {
                this.codigoClienteField = value;
                this.RaisePropertyChanged("CodigoCliente");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoClienteAtacado {
            get {
                return this.codigoClienteAtacadoField;
            }
            set {
                this.codigoClienteAtacadoField = value;
                this.RaisePropertyChanged("CodigoClienteAtacado");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ClienteVarejo {
            get {
                return this.clienteVarejoField;
            }
            set {
                this.clienteVarejoField = value;
                this.RaisePropertyChanged("ClienteVarejo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Filial {
            get {
                return this.filialField;
            }
            set {
                this.filialField = value;
                this.RaisePropertyChanged("Filial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TipoVarejo {
            get {
                return this.tipoVarejoField;
            }
            set {
                this.tipoVarejoField = value;
                this.RaisePropertyChanged("TipoVarejo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
                this.RaisePropertyChanged("Endereco");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
                this.RaisePropertyChanged("Bairro");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool PfPj {
            get {
                return this.pfPjField;
            }
            set {
                this.pfPjField = value;
                this.RaisePropertyChanged("PfPj");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
                this.RaisePropertyChanged("Cidade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
                this.RaisePropertyChanged("Cep");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime Cadastramento {
            get {
                return this.cadastramentoField;
            }
            set {
                this.cadastramentoField = value;
                this.RaisePropertyChanged("Cadastramento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> Aniversario {
            get {
                return this.aniversarioField;
            }
            set {
                this.aniversarioField = value;
                this.RaisePropertyChanged("Aniversario");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Ddd {
            get {
                return this.dddField;
            }
            set {
                this.dddField = value;
                this.RaisePropertyChanged("Ddd");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Ddd_Celular {
            get {
                return this.ddd_CelularField;
            }
            set {
                this.ddd_CelularField = value;
                this.RaisePropertyChanged("Ddd_Celular");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
                this.RaisePropertyChanged("Sexo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
                this.RaisePropertyChanged("Uf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime UltimaCompra {
            get {
                return this.ultimaCompraField;
            }
            set {
                this.ultimaCompraField = value;
                this.RaisePropertyChanged("UltimaCompra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
                this.RaisePropertyChanged("Pais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string cpf {
            get {
                return this.cpfField;
            }
            set {
                this.cpfField = value;
                this.RaisePropertyChanged("cpf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
                this.RaisePropertyChanged("Telefone");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
                this.RaisePropertyChanged("Celular");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool UsuarioEcommerce {
            get {
                return this.usuarioEcommerceField;
            }
            set {
                this.usuarioEcommerceField = value;
                this.RaisePropertyChanged("UsuarioEcommerce");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string NumeroVale {
            get {
                return this.numeroValeField;
            }
            set {
                this.numeroValeField = value;
                this.RaisePropertyChanged("NumeroVale");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<bool> ParticipaFidelidade {
            get {
                return this.participaFidelidadeField;
            }
            set {
                this.participaFidelidadeField = value;
                this.RaisePropertyChanged("ParticipaFidelidade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<System.DateTime> DataInicioFidelidade {
            get {
                return this.dataInicioFidelidadeField;
            }
            set {
                this.dataInicioFidelidadeField = value;
                this.RaisePropertyChanged("DataInicioFidelidade");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagErro {
            get {
                return this.flagErroField;
            }
            set {
                this.flagErroField = value;
                this.RaisePropertyChanged("FlagErro");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClienteList : INotifyPropertyChanged {
        private Cliente[] clientesField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public Cliente[] Clientes {
            get {
                return this.clientesField;
            }
            set {
                this.clientesField = value;
                this.RaisePropertyChanged("Clientes");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Colecao : INotifyPropertyChanged {
        private string codColecaoField;
        private string descColecaoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodColecao {
            get {
                return this.codColecaoField;
            }
            set {
                this.codColecaoField = value;
                this.RaisePropertyChanged("CodColecao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DescColecao {
            get {
                return this.descColecaoField;
            }
            set {
                this.descColecaoField = value;
                this.RaisePropertyChanged("DescColecao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DadosCancelamento : INotifyPropertyChanged {
        private System.Guid iDField;
        private string vendedorPedidoField;
        private System.DateTime dataPedidoField;
        private decimal valorTotalField;
        private int qTDETotalField;
        private string codigoFilialField;
        private string operadorField;
        private string gerenteField;
        private string autorizacaoField;
        private System.DateTime dataCancelamentoField;
        private string motivoField;
        private string motivoPreDefinidoField;
        private string ticketField;
        private System.Nullable<int> pedidoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string VendedorPedido {
            get {
                return this.vendedorPedidoField;
            }
            set {
                this.vendedorPedidoField = value;
                this.RaisePropertyChanged("VendedorPedido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime DataPedido {
            get {
                return this.dataPedidoField;
            }
            set {
                this.dataPedidoField = value;
                this.RaisePropertyChanged("DataPedido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
                this.RaisePropertyChanged("ValorTotal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int QTDETotal {
            get {
                return this.qTDETotalField;
            }
            set {
                this.qTDETotalField = value;
                this.RaisePropertyChanged("QTDETotal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CodigoFilial {
            get {
                return this.codigoFilialField;
            }
            set {
                this.codigoFilialField = value;
                this.RaisePropertyChanged("CodigoFilial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Operador {
            get {
                return this.operadorField;
            }
            set {
                this.operadorField = value;
                this.RaisePropertyChanged("Operador");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Gerente {
            get {
                return this.gerenteField;
            }
            set {
                this.gerenteField = value;
                this.RaisePropertyChanged("Gerente");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Autorizacao {
            get {
                return this.autorizacaoField;
            }
            set {
                this.autorizacaoField = value;
                this.RaisePropertyChanged("Autorizacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime DataCancelamento {
            get {
                return this.dataCancelamentoField;
            }
            set {
                this.dataCancelamentoField = value;
                this.RaisePropertyChanged("DataCancelamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
                this.RaisePropertyChanged("Motivo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string MotivoPreDefinido {
            get {
                return this.motivoPreDefinidoField;
            }
            set {
                this.motivoPreDefinidoField = value;
                this.RaisePropertyChanged("MotivoPreDefinido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
                this.RaisePropertyChanged("Ticket");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Estoque : INotifyPropertyChanged {
        private string filialField;
        private string produtoField;
        private string corProdutoField;
        private System.DateTime ultimaSaidaField;
        private System.DateTime ultimaEntradaField;
        private int qtdeEstoqueField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Filial {
            get {
                return this.filialField;
            }
            set {
                this.filialField = value;
                this.RaisePropertyChanged("Filial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
                this.RaisePropertyChanged("Produto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CorProduto {
            get {
                return this.corProdutoField;
            }
            set {
                this.corProdutoField = value;
                this.RaisePropertyChanged("CorProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime UltimaSaida {
            get {
                return this.ultimaSaidaField;
            }
            set {
                this.ultimaSaidaField = value;
                this.RaisePropertyChanged("UltimaSaida");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime UltimaEntrada {
            get {
                return this.ultimaEntradaField;
            }
            set {
                this.ultimaEntradaField = value;
                this.RaisePropertyChanged("UltimaEntrada");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int QtdeEstoque {
            get {
                return this.qtdeEstoqueField;
            }
            set {
                this.qtdeEstoqueField = value;
                this.RaisePropertyChanged("QtdeEstoque");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LojaNotaFiscal : INotifyPropertyChanged {
        private int iDField;
        private string tabelaOrigemField;
        private string cpfCgcEcfField;
        private System.DateTime emissaoField;
        private string filialField;
        private string modeloField;
        private string numeroField;
        private System.Nullable<decimal> iDEquipamentoField;
        private string pDFField;
        private bool producaoField;
        private string serieField;
        private int statusField;
        private decimal valorTotalField;
        private string xMLField;
        private string xMLCancelamentoField;
        private string motivoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TabelaOrigem {
            get {
                return this.tabelaOrigemField;
            }
            set {
                this.tabelaOrigemField = value;
                this.RaisePropertyChanged("TabelaOrigem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CpfCgcEcf {
            get {
                return this.cpfCgcEcfField;
            }
            set {
                this.cpfCgcEcfField = value;
                this.RaisePropertyChanged("CpfCgcEcf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Emissao {
            get {
                return this.emissaoField;
            }
            set {
                this.emissaoField = value;
                this.RaisePropertyChanged("Emissao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Filial {
            get {
                return this.filialField;
            }
            set {
                this.filialField = value;
                this.RaisePropertyChanged("Filial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
                this.RaisePropertyChanged("Modelo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
                this.RaisePropertyChanged("Numero");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<decimal> IDEquipamento {
            get {
                return this.iDEquipamentoField;
            }
            set {
                this.iDEquipamentoField = value;
                this.RaisePropertyChanged("IDEquipamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PDF {
            get {
                return this.pDFField;
            }
            set {
                this.pDFField = value;
                this.RaisePropertyChanged("PDF");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool Producao {
            get {
                return this.producaoField;
            }
            set {
                this.producaoField = value;
                this.RaisePropertyChanged("Producao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
                this.RaisePropertyChanged("Serie");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
                this.RaisePropertyChanged("ValorTotal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
                this.RaisePropertyChanged("XML");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string XMLCancelamento {
            get {
                return this.xMLCancelamentoField;
            }
            set {
                this.xMLCancelamentoField = value;
                this.RaisePropertyChanged("XMLCancelamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
                this.RaisePropertyChanged("Motivo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LojaPedidoVendedor : INotifyPropertyChanged {
        private string codFilialOrigemField;
        private string pedidoField;
        private string vendedorField;
        private int iD_VendedorField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodFilialOrigem {
            get {
                return this.codFilialOrigemField;
            }
            set {
                this.codFilialOrigemField = value;
                this.RaisePropertyChanged("CodFilialOrigem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Vendedor {
            get {
                return this.vendedorField;
            }
            set {
                this.vendedorField = value;
                this.RaisePropertyChanged("Vendedor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ID_Vendedor {
            get {
                return this.iD_VendedorField;
            }
            set {
                this.iD_VendedorField = value;
                this.RaisePropertyChanged("ID_Vendedor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProdutoGrife : INotifyPropertyChanged {
        private string grifeField;
        private string codGrifeField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Grife {
            get {
                return this.grifeField;
            }
            set {
                this.grifeField = value;
                this.RaisePropertyChanged("Grife");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodGrife {
            get {
                return this.codGrifeField;
            }
            set {
                this.codGrifeField = value;
                this.RaisePropertyChanged("CodGrife");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProdutoGrupo : INotifyPropertyChanged {
        private string grupoProdutoField;
        private string codigoField;
        private string ativoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;
        private ProdutoSubGrupo[] produtoSubGrupoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GrupoProduto {
            get {
                return this.grupoProdutoField;
            }
            set {
                this.grupoProdutoField = value;
                this.RaisePropertyChanged("GrupoProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("Ativo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public ProdutoSubGrupo[] ProdutoSubGrupo {
            get {
                return this.produtoSubGrupoField;
            }
            set {
                this.produtoSubGrupoField = value;
                this.RaisePropertyChanged("ProdutoSubGrupo");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProdutoSubGrupo : INotifyPropertyChanged {
        private string subGrupoField;
        private string codigoField;
        private string grupoProdutoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubGrupo {
            get {
                return this.subGrupoField;
            }
            set {
                this.subGrupoField = value;
                this.RaisePropertyChanged("SubGrupo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GrupoProduto {
            get {
                return this.grupoProdutoField;
            }
            set {
                this.grupoProdutoField = value;
                this.RaisePropertyChanged("GrupoProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromocaoPedido : INotifyPropertyChanged {
        private System.Guid iDField;
        private string codigoFilialOrigemField;
        private string pedidoField;
        private decimal descontoField;
        private System.Nullable<System.Guid> promocaoIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoFilialOrigem {
            get {
                return this.codigoFilialOrigemField;
            }
            set {
                this.codigoFilialOrigemField = value;
                this.RaisePropertyChanged("CodigoFilialOrigem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
                this.RaisePropertyChanged("Desconto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.Guid> PromocaoID {
            get {
                return this.promocaoIDField;
            }
            set {
                this.promocaoIDField = value;
                this.RaisePropertyChanged("PromocaoID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromocaoProduto : INotifyPropertyChanged {
        private System.Guid iDField;
        private string codigoFilialOrigemField;
        private string pedidoField;
        private string codigoBarraField;
        private string produtoField;
        private string corProdutoField;
        private decimal descontoField;
        private System.Nullable<System.Guid> promocaoIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoFilialOrigem {
            get {
                return this.codigoFilialOrigemField;
            }
            set {
                this.codigoFilialOrigemField = value;
                this.RaisePropertyChanged("CodigoFilialOrigem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CodigoBarra {
            get {
                return this.codigoBarraField;
            }
            set {
                this.codigoBarraField = value;
                this.RaisePropertyChanged("CodigoBarra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
                this.RaisePropertyChanged("Produto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CorProduto {
            get {
                return this.corProdutoField;
            }
            set {
                this.corProdutoField = value;
                this.RaisePropertyChanged("CorProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
                this.RaisePropertyChanged("Desconto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.Guid> PromocaoID {
            get {
                return this.promocaoIDField;
            }
            set {
                this.promocaoIDField = value;
                this.RaisePropertyChanged("PromocaoID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TipoPgto : INotifyPropertyChanged {
        private char codTipoPgtoField;
        private string descTipoPgtoField;
        private bool tipoAVistaField;
        private bool inativoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public char CodTipoPgto {
            get {
                return this.codTipoPgtoField;
            }
            set {
                this.codTipoPgtoField = value;
                this.RaisePropertyChanged("CodTipoPgto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DescTipoPgto {
            get {
                return this.descTipoPgtoField;
            }
            set {
                this.descTipoPgtoField = value;
                this.RaisePropertyChanged("DescTipoPgto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool TipoAVista {
            get {
                return this.tipoAVistaField;
            }
            set {
                this.tipoAVistaField = value;
                this.RaisePropertyChanged("TipoAVista");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Inativo {
            get {
                return this.inativoField;
            }
            set {
                this.inativoField = value;
                this.RaisePropertyChanged("Inativo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Vendedor : INotifyPropertyChanged {
        private string codVendedorField;
        private string codigoFilialField;
        private string apelidoField;
        private string descCargoField;
        private bool acessoGerencialField;
        private bool inativoField;
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodVendedor {
            get {
                return this.codVendedorField;
            }
            set {
                this.codVendedorField = value;
                this.RaisePropertyChanged("CodVendedor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoFilial {
            get {
                return this.codigoFilialField;
            }
            set {
                this.codigoFilialField = value;
                this.RaisePropertyChanged("CodigoFilial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Apelido {
            get {
                return this.apelidoField;
            }
            set {
                this.apelidoField = value;
                this.RaisePropertyChanged("Apelido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DescCargo {
            get {
                return this.descCargoField;
            }
            set {
                this.descCargoField = value;
                this.RaisePropertyChanged("DescCargo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool AcessoGerencial {
            get {
                return this.acessoGerencialField;
            }
            set {
                this.acessoGerencialField = value;
                this.RaisePropertyChanged("AcessoGerencial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Inativo {
            get {
                return this.inativoField;
            }
            set {
                this.inativoField = value;
                this.RaisePropertyChanged("Inativo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
