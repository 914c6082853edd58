/*
 * Holds one branch record. Clifor, names, address parts, RazaoSocial, Cnpj and the grouping fields
 * Regiao, Matriz and RedeLojas are all strings, and Data_Para_Transferencia is a nullable date.
 */
using System;

namespace EvsaVia.entity
{
    public class Filial
    {
        public string Clifor { get; set; }
        public string NomeFilial { get; set; }
        public string Endereco { get; set; }
        public string Cep { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string Apelido { get; set; }
        public string Regiao { get; set; }
        public string Matriz { get; set; }
        public string RedeLojas { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
