namespace ObreRix.IntegrationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LojaPedidoPgto : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pedidoField;
        
        private string codFilialOrigemField;
        
        private string parcelaField;
        
        private string tipoPgtoField;
        
        private decimal valorField;
        
        private string codAdministradoraField;
        
        private decimal valorCanceladoField;
        
        private string numeroTituloField;
        
        private string bancoField;
        
        private string agenciaField;
        
        private string contaCorrenteField;
        
        private string cmc7Field;
        
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;
        
        private string numeroValeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodFilialOrigem {
            get {
                return this.codFilialOrigemField;
            }
            set {
                this.codFilialOrigemField = value;
                this.RaisePropertyChanged("CodFilialOrigem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parcela {
            get {
                return this.parcelaField;
            }
            set {
                this.parcelaField = value;
                this.RaisePropertyChanged("Parcela");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TipoPgto {
            get {
                return this.tipoPgtoField;
            }
            set {
                this.tipoPgtoField = value;
                this.RaisePropertyChanged("TipoPgto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
                this.RaisePropertyChanged("Valor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CodAdministradora {
            get {
                return this.codAdministradoraField;
            }
            set {
                this.codAdministradoraField = value;
                this.RaisePropertyChanged("CodAdministradora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal ValorCancelado {
            get {
                return this.valorCanceladoField;
            }
            set {
                this.valorCanceladoField = value;
                this.RaisePropertyChanged("ValorCancelado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NumeroTitulo {
            get {
                return this.numeroTituloField;
            }
            set {
                this.numeroTituloField = value;
                this.RaisePropertyChanged("NumeroTitulo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
                this.RaisePropertyChanged("Banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
                this.RaisePropertyChanged("Agencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ContaCorrente {
            get {
                return this.contaCorrenteField;
            }
            set {
                this.contaCorrenteField = value;
                this.RaisePropertyChanged("ContaCorrente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Cmc7 {
            get {
                return this.cmc7Field;
            }
            set {
                this.cmc7Field = value;
                this.RaisePropertyChanged("Cmc7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string NumeroVale {
            get {
                return this.numeroValeField;
            }
            set {
                this.numeroValeField = value;
                this.RaisePropertyChanged("NumeroVale");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LojaPedidoProduto : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoBarraField;
        
        private int iDVendedorField;
        
        private string produtoField;
        
        private string corProdutoField;
        
        private int tamanhoField;
        
        private int qtdeField;
        
        private int itemField;
        
        private decimal precoLiquidoField;
        
        private decimal descontoItemField;
        
        private System.Nullable<decimal> custoField;
        
        private bool canceladoField;
        
        private string codFilialOrigemField;
        
        private string pedidoField;
        
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodigoBarra {
            get {
                return this.codigoBarraField;
            }
            set {
                this.codigoBarraField = value;
                this.RaisePropertyChanged("CodigoBarra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int IDVendedor {
            get {
                return this.iDVendedorField;
            }
            set {
                this.iDVendedorField = value;
                this.RaisePropertyChanged("IDVendedor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
                this.RaisePropertyChanged("Produto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CorProduto {
            get {
                return this.corProdutoField;
            }
            set {
                this.corProdutoField = value;
                this.RaisePropertyChanged("CorProduto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Tamanho {
            get {
                return this.tamanhoField;
            }
            set {
                this.tamanhoField = value;
                this.RaisePropertyChanged("Tamanho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Qtde {
            get {
                return this.qtdeField;
            }
            set {
                this.qtdeField = value;
                this.RaisePropertyChanged("Qtde");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal PrecoLiquido {
            get {
                return this.precoLiquidoField;
            }
            set {
                this.precoLiquidoField = value;
                this.RaisePropertyChanged("PrecoLiquido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal DescontoItem {
            get {
                return this.descontoItemField;
            }
            set {
                this.descontoItemField = value;
                this.RaisePropertyChanged("DescontoItem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<decimal> Custo {
            get {
                return this.custoField;
            }
            set {
                this.custoField = value;
                this.RaisePropertyChanged("Custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool Cancelado {
            get {
                return this.canceladoField;
            }
            set {
                this.canceladoField = value;
                this.RaisePropertyChanged("Cancelado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CodFilialOrigem {
            get {
                return this.codFilialOrigemField;
            }
            set {
                this.codFilialOrigemField = value;
                this.RaisePropertyChanged("CodFilialOrigem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LojaPedido : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoClienteField;
        
        private string cpfClienteField;
        
        private string codFilialOrigemField;
        
        private string pedidoField;
        
        private string statusResgateSiteField;
        
        private string cHAVENFEField;
        
        private System.DateTime dataField;
        
        private System.Nullable<short> tipoPedidoField;
        
        private System.Nullable<int> qtdeTotalField;
        
        private decimal valorTotalField;
        
        private decimal descontoField;
        
        private string operacaoVendaField;
        
        private string codTabPrecoField;
        
        private bool canceladoField;
        
        private bool digitacaoEncerradaField;
        
        private string sequencialPreVendaField;
        
        private System.Nullable<byte> lxTipoPreVendaField;
        
        private string usuarioField;
        
        private string codFormaPgtoField;
        
        private string tabelaOrigemField;
        
        private string lancamentoCaixaField;
        
        private System.Nullable<System.DateTime> data_Para_TransferenciaField;
        
        private LojaPedidoProduto[] produtosField;
        
        private LojaPedidoPgto[] pagamentosField;
        
        private LojaPedidoVendedor[] vendedoresField;
        
        private string pedidoOrigemField;
        
        private string numeroValeField;
        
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
        public string CpfCliente {
            get {
                return this.cpfClienteField;
            }
            set {
                this.cpfClienteField = value;
                this.RaisePropertyChanged("CpfCliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CodFilialOrigem {
            get {
                return this.codFilialOrigemField;
            }
            set {
                this.codFilialOrigemField = value;
                this.RaisePropertyChanged("CodFilialOrigem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
                this.RaisePropertyChanged("Pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string StatusResgateSite {
            get {
                return this.statusResgateSiteField;
            }
            set {
                this.statusResgateSiteField = value;
                this.RaisePropertyChanged("StatusResgateSite");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CHAVENFE {
            get {
                return this.cHAVENFEField;
            }
            set {
                this.cHAVENFEField = value;
                this.RaisePropertyChanged("CHAVENFE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<short> TipoPedido {
            get {
                return this.tipoPedidoField;
            }
            set {
                this.tipoPedidoField = value;
                this.RaisePropertyChanged("TipoPedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> QtdeTotal {
            get {
                return this.qtdeTotalField;
            }
            set {
                this.qtdeTotalField = value;
                this.RaisePropertyChanged("QtdeTotal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
                this.RaisePropertyChanged("ValorTotal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
                this.RaisePropertyChanged("Desconto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string OperacaoVenda {
            get {
                return this.operacaoVendaField;
            }
            set {
                this.operacaoVendaField = value;
                this.RaisePropertyChanged("OperacaoVenda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string CodTabPreco {
            get {
                return this.codTabPrecoField;
            }
            set {
                this.codTabPrecoField = value;
                this.RaisePropertyChanged("CodTabPreco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool Cancelado {
            get {
                return this.canceladoField;
            }
            set {
                this.canceladoField = value;
                this.RaisePropertyChanged("Cancelado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool DigitacaoEncerrada {
            get {
                return this.digitacaoEncerradaField;
            }
            set {
                this.digitacaoEncerradaField = value;
                this.RaisePropertyChanged("DigitacaoEncerrada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string SequencialPreVenda {
            get {
                return this.sequencialPreVendaField;
            }
            set {
                this.sequencialPreVendaField = value;
                this.RaisePropertyChanged("SequencialPreVenda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<byte> LxTipoPreVenda {
            get {
                return this.lxTipoPreVendaField;
            }
            set {
                this.lxTipoPreVendaField = value;
                this.RaisePropertyChanged("LxTipoPreVenda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
                this.RaisePropertyChanged("Usuario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string CodFormaPgto {
            get {
                return this.codFormaPgtoField;
            }
            set {
                this.codFormaPgtoField = value;
                this.RaisePropertyChanged("CodFormaPgto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string TabelaOrigem {
            get {
                return this.tabelaOrigemField;
            }
            set {
                this.tabelaOrigemField = value;
                this.RaisePropertyChanged("TabelaOrigem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string LancamentoCaixa {
            get {
                return this.lancamentoCaixaField;
            }
            set {
                this.lancamentoCaixaField = value;
                this.RaisePropertyChanged("LancamentoCaixa");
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public LojaPedidoProduto[] Produtos {
            get {
                return this.produtosField;
            }
            set {
                this.produtosField = value;
                this.RaisePropertyChanged("Produtos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=23)]
        public LojaPedidoPgto[] Pagamentos {
            get {
                return this.pagamentosField;
            }
            set {
                this.pagamentosField = value;
                this.RaisePropertyChanged("Pagamentos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
        public LojaPedidoVendedor[] Vendedores {
            get {
                return this.vendedoresField;
            }
            set {
                this.vendedoresField = value;
                this.RaisePropertyChanged("Vendedores");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PedidoOrigem {
            get {
                return this.pedidoOrigemField;
            }
            set {
                this.pedidoOrigemField = value;
                this.RaisePropertyChanged("PedidoOrigem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string NumeroVale {
            get {
                return this.numeroValeField;
            }
            set {
                this.numeroValeField = value;
                this.RaisePropertyChanged("NumeroVale");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
