namespace ObreRix.IntegrationService {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ClienteFidelidade : object, INotifyPropertyChanged {
        
        private string codigoClienteField;
        
        private System.Nullable<bool> participaFidelidadeField;
        
        private bool salvoField;
        
        private string resultadoUltimoEnvioField;
        
        [XmlElementAttribute(Order=0)]
        public string CodigoCliente {
            get {
                return this.codigoClienteField;
            }
            set {
                this.codigoClienteField = value;
                this.RaisePropertyChanged("CodigoCliente");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<bool> ParticipaFidelidade {
            get {
                return this.participaFidelidadeField;
            }
            set {
                this.participaFidelidadeField = value;
                this.RaisePropertyChanged("ParticipaFidelidade");
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public bool Salvo {
            get {
                return this.salvoField;
            }
            set {
                this.salvoField = value;
                this.RaisePropertyChanged("Salvo");
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public string ResultadoUltimoEnvio {
            get {
                return this.resultadoUltimoEnvioField;
            }
            set {
                this.resultadoUltimoEnvioField = value;
                this.RaisePropertyChanged("ResultadoUltimoEnvio");
            }
        }
        
        [field: NonSerializedAttribute()]
        [field: DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
