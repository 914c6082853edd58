using EvsaVia.core;
using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Customer record. The text import fills 17 of these fields. The others, such as cpf, email,
    /// Telefone and the loyalty fields, keep their defaults: null, or false for UsuarioEcommerce.
    /// </summary>
    public class Cliente
    {
        /// <summary>
        /// Código do Cliente
        /// </summary>
        public string CodigoCliente { get; set; }

        /// <summary>
        /// Código do Cliente Atacado
        /// </summary>
        public string CodigoClienteAtacado { get; set; }

        /// <summary>
        /// Código do Cliente Varejo
        /// </summary>
        public string ClienteVarejo { get; set; }

        /// <summary>
        /// Filial
        /// </summary>
        public string Filial { get; set; }

        /// <summary>
        /// Tipo Varejo
        /// </summary>
        public string TipoVarejo { get; set; }

        /// <summary>
        /// Endereço
        /// </summary>
        public string Endereco { get; set; }

        /// <summary>
        /// Bairro
        /// </summary>
        public string Bairro { get; set; }

        /// <summary>
        /// Pessoa Física 
        /// </summary>
        public bool PfPj { get; set; }

        /// <summary>
        /// Cidade
        /// </summary>
        public string Cidade { get; set; }

        /// <summary>
        /// CEP
        /// </summary>
        public string Cep { get; set; }

        /// <summary>
        /// Cadastramento
        /// </summary>
        public DateTime Cadastramento { get; set; }

        /// <summary>
        /// Aniversário
        /// </summary>
        public Nullable<DateTime> Aniversario { get; set; }

        /// <summary>
        /// DDD
        /// </summary>
        public string Ddd { get; set; }

        /// <summary>
        /// DDD CELULAR
        /// </summary>
        public string Ddd_Celular { get; set; }
        /// <summary>
        /// Sexo
        /// </summary>
        public string Sexo { get; set; }

        /// <summary>
        /// UF
        /// </summary>
        public string Uf { get; set; }

        /// <summary>
        /// Última Compra
        /// </summary>
        public DateTime UltimaCompra { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Pais
        /// </summary>
        public string Pais { get; set; }

        /// <summary>
        /// CPF
        /// </summary>
        public string cpf { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// Data Para Transferência
        /// </summary>
        public Nullable<DateTime> Data_Para_Transferencia { get; set; }

        /// <summary>
        /// Not filled by the text import.
        /// </summary>
        public string Telefone { get; set; }

        public string Celular { get; set; }

        public bool UsuarioEcommerce { get; set; }

        public string NumeroVale { get; set; }

        /// <summary>
        /// null is a third state, separate from false.
        /// </summary>
        public Nullable<bool> ParticipaFidelidade { get; set; }

        public Nullable<DateTime> DataInicioFidelidade { get; set; }
    }
}
