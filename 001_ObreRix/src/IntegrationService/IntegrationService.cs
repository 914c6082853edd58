namespace ObreRix.IntegrationService {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Produto : INotifyPropertyChanged {

        private string codProdutoField;

        private string classifFiscalField;

        private string tipoProdutoField;

        private string descProdutoField;

        private string grupoField;

        private string colecaoField;

        private string gradeField;

        private string grifeField;

        private string redeLojaField;

        private string statusProdutoField;

        private string produtoSubGrupoField;

        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        private string linhaField;

        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodProduto {
            get {
                return this.codProdutoField;
            }
            set {
                this.codProdutoField = value;
                this.RaisePropertyChanged("CodProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ClassifFiscal {
            get {
                return this.classifFiscalField;
            }
            set {
                this.classifFiscalField = value;
                this.RaisePropertyChanged("ClassifFiscal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TipoProduto {
            get {
                return this.tipoProdutoField;
            }
            set {
                this.tipoProdutoField = value;
                this.RaisePropertyChanged("TipoProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DescProduto {
            get {
                return this.descProdutoField;
            }
            set {
                this.descProdutoField = value;
                this.RaisePropertyChanged("DescProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Grupo {
            get {
                return this.grupoField;
            }
            set {
                this.grupoField = value;
                this.RaisePropertyChanged("Grupo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Colecao {
            get {
                return this.colecaoField;
            }
            set {
                this.colecaoField = value;
                this.RaisePropertyChanged("Colecao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
                this.RaisePropertyChanged("Grade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Grife {
            get {
                return this.grifeField;
            }
            set {
                this.grifeField = value;
                this.RaisePropertyChanged("Grife");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RedeLoja {
            get {
                return this.redeLojaField;
            }
            set {
                this.redeLojaField = value;
                this.RaisePropertyChanged("RedeLoja");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StatusProduto {
            get {
                return this.statusProdutoField;
            }
            set {
                this.statusProdutoField = value;
                this.RaisePropertyChanged("StatusProduto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ProdutoSubGrupo {
            get {
                return this.produtoSubGrupoField;
            }
            set {
                this.produtoSubGrupoField = value;
                this.RaisePropertyChanged("ProdutoSubGrupo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> Data_Para_Transferencia {
            get {
                return this.data_Para_TransferenciaField;
            }
            set {
                this.data_Para_TransferenciaField = value;
                this.RaisePropertyChanged("Data_Para_Transferencia");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Linha {
            get {
                return this.linhaField;
            }
            set {
                this.linhaField = value;
                this.RaisePropertyChanged("Linha");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LojaFormaPgto : INotifyPropertyChanged {

        private string codFormaPgtoField;

        private string formaPgtoField;

        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        private System.Guid idField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodFormaPgto {
            get {
                return this.codFormaPgtoField;
            }
            set {
                this.codFormaPgtoField = value;
                this.RaisePropertyChanged("CodFormaPgto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormaPgto {
            get {
                return this.formaPgtoField;
            }
            set {
                this.formaPgtoField = value;
                this.RaisePropertyChanged("FormaPgto");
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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Filial : INotifyPropertyChanged {

        private string cliforField;

        private string nomeFilialField;

        private string enderecoField;

        private string cepField;

        private string bairroField;

        private string cidadeField;

        private string ufField;

        private string razaoSocialField;

        private string cnpjField;

        private string apelidoField;

        private string regiaoField;

        private string matrizField;

        private string redeLojasField;

        private System.Nullable<System.DateTime> data_Para_TransferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Clifor {
            get {
                return this.cliforField;
            }
            set {
                this.cliforField = value;
                this.RaisePropertyChanged("Clifor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NomeFilial {
            get {
                return this.nomeFilialField;
            }
            set {
                this.nomeFilialField = value;
                this.RaisePropertyChanged("NomeFilial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
                this.RaisePropertyChanged("Endereco");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
                this.RaisePropertyChanged("Cep");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
                this.RaisePropertyChanged("Bairro");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
                this.RaisePropertyChanged("Cidade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
                this.RaisePropertyChanged("Uf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RazaoSocial {
            get {
                return this.razaoSocialField;
            }
            set {
                this.razaoSocialField = value;
                this.RaisePropertyChanged("RazaoSocial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Cnpj {
            get {
                return this.cnpjField;
            }
            set {
                this.cnpjField = value;
                this.RaisePropertyChanged("Cnpj");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Apelido {
            get {
                return this.apelidoField;
            }
            set {
                this.apelidoField = value;
                this.RaisePropertyChanged("Apelido");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Regiao {
            get {
                return this.regiaoField;
            }
            set {
                this.regiaoField = value;
                this.RaisePropertyChanged("Regiao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Matriz {
            get {
                return this.matrizField;
            }
            set {
                this.matrizField = value;
                this.RaisePropertyChanged("Matriz");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string RedeLojas {
            get {
                return this.redeLojasField;
            }
            set {
                this.redeLojasField = value;
                this.RaisePropertyChanged("RedeLojas");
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
